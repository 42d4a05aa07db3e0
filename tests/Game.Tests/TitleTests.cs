/*
 * Drives the title screen: starting a game, the config screen whose settings must survive a
 * restart, quitting with esc, and key repeat on a held direction.
 */
using System.IO;
using Xunit;

public class TitleTests
{
	[Fact]
	public void SkipIntroAndStartGoesToTown()
	{
		Play p = new Play();
		Assert.Equal(ePhase.e011_Title1, p.m.al_ep);
		string s = p.Keys("a");
		Assert.Contains("Game Start", s);
		s = p.Keys("a");
		Assert.Equal(ePhase.e031_City1, p.m.al_ep);
		Assert.Contains("o_CityA", s);
	}

	[Fact]
	public void ConfigIsKeptInConfAndSaveFiles()
	{
		Play p = new Play();
		p.Keys("a down a");
		Assert.Equal(ePhase.e011_Title2_1, p.m.al_ep);
		// right sets e000_1stHard, "down down right" turns on fps drawing with its window, and "up
		// a up+a" sets reflectAxisF_UD1P.
		p.Keys("right");
		Assert.Equal(eDifficultyLevel.e000_1stHard, p.m.sav2_edl);
		p.Keys("down down right");
		Assert.True(p.m.sav_fpsDrawF);
		Assert.Contains("o_fps", p.host.Screen());
		p.Keys("up a up+a");
		Assert.True(p.m.al_keyC.reflectAxisF_UD1P);
		p.Keys("b b");
		Assert.Equal(ePhase.e011_Title1, p.m.al_ep);
		p.Keys("a a");
		Assert.Equal(ePhase.e031_City1, p.m.al_ep);
		// Five frames in town let conf.dat be written, and a new Play on the same folder must read
		// all three settings back.
		p.host.Frames(5);
		Assert.True(File.Exists(Path.Combine(p.dir, "conf.dat")));

		Play q = new Play(false, p.dir);
		Assert.Equal(eDifficultyLevel.e000_1stHard, q.m.sav2_edl);
		Assert.True(q.m.sav_fpsDrawF);
		Assert.True(q.m.al_keyC.reflectAxisF_UD1P);
	}

	[Fact]
	public void EscQuitsThroughTheMaster()
	{
		Play p = new Play().Start();
		p.Keys("esc");
		Assert.True(UnityEngine.Application.isQuitting);
	}

	// keyController repeats a held direction: at once, after 30 frames, then every 12; a push on
	// the frame after a one-frame release is a new press.
	[Fact]
	public void HoldingADirectionRepeatsTheCursor()
	{
		Play p = new Play().Start();
		UnityEngine.Input.SetAxis("Vertical", -1f);
		// Held for 44 frames, the direction moves the cursor three times, at frames 1, 31 and 43;
		// twelve more frames add the move at frame 55, making 4.
		p.host.Frames(44);
		Assert.Equal(3, p.m.al_kasolNowA);
		p.host.Frames(12);
		UnityEngine.Input.SetAxis("Vertical", 0f);
		p.host.Frames(30);
		Assert.Equal(4, p.m.al_kasolNowA);
		UnityEngine.Input.SetAxis("Vertical", 1f);
		p.host.Frames(1);
		UnityEngine.Input.SetAxis("Vertical", 0f);
		p.host.Frames(1);
		// Two one-frame up pushes with a one-frame release between them count as two presses,
		// taking the cursor from 4 to 2.
		UnityEngine.Input.SetAxis("Vertical", 1f);
		p.host.Frames(1);
		UnityEngine.Input.SetAxis("Vertical", 0f);
		p.host.Frames(30);
		Assert.Equal(2, p.m.al_kasolNowA);
	}
}
