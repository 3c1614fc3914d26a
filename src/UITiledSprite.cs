/*
 * Reuses sliced-sprite behaviour but always reports its type as Tiled.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
public class UITiledSprite : UISlicedSprite
{
    public override UISprite.Type type
    {
        get
        {
            return UISprite.Type.Tiled;
        }
    }
}
