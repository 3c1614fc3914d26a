using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
	[Fact]
	public void AntiCheatZeroesTamperedCoinsAndKeepsConsistentValues()
	{
		PlayerPrefs.SetInt("05tr4", 100);
		PlayerPrefs.SetInt("07xd9", 400);
		PlayerPrefs.SetInt("03bx1c", 50);
		PlayerPrefs.SetInt("02tk9d", 60);
		Engine.LoadLevel("intro");
		Do("wait 0.1");
		Assert.Equal(0, Pref("05tr4"));
		Assert.Equal(0, Pref("07xd9"));
		Assert.Equal(1, Pref("03bx3l"));
		Assert.Equal(50, Pref("03bx1c"));
	}
}
