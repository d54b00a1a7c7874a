using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	[Fact]
	public void SplashLoadsTheMenuAfterThreeSeconds()
	{
		new GameObject("Splash").AddComponent<Loading>();
		for (int i = 0; i < 5; i++)
		{
			Engine.RunFrame(0.5f);
		}
		Assert.Equal(0, Application.loadedLevel);
		Engine.RunFrame(0.5f);
		Assert.Equal(1, Application.loadedLevel);
	}
}
