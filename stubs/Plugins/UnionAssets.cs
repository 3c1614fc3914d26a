// Stand-in for the UnionAssets plug-in: only its namespace, so `using UnionAssets.FLE;` compiles.
namespace UnionAssets.FLE
{
}
