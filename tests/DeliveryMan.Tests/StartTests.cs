/*
 * Drives the player with frame and dump commands and checks that its output shows the fade part
 * way, then white, then the logo movie, then the load of level 1.
 */
using Xunit;

[Collection("player")]
public class StartTests {
	[Fact]
	public void Scene0FadesToWhiteThenPlaysTheLogoThenLoadsLevel1() {
		string output = PlayerRun.Run("frames 8", "dump", "frames 9", "dump", "frames 90");
		int partWay = output.IndexOf("GUITexture FadeScreen color RGBA(0.719, 0.719, 0.719, 0.219)");
		int white = output.IndexOf("GUITexture FadeScreen color RGBA(1.000, 1.000, 1.000, 0.500)");
		int movie = output.IndexOf("Handheld.PlayFullScreenMovie EldemexLogo_HD.m4v");
		int level = output.IndexOf("Application.LoadLevel 1");
		// Strict ordering also proves each later line was found.
		Assert.True(partWay >= 0 && white > partWay && movie > white && level > movie, output);
	}
}
