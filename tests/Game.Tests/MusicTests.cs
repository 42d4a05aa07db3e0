/*
 * Follows the background music from the title through town, the maze and a battle, reading
 * soundCont's current name and the maze score's sample positions.
 */
using Xunit;

public class MusicTests
{
	[Fact]
	public void EachScreenPlaysItsScoreLoopsAndTheMazeResumesAfterABattle()
	{
		Play p = new Play();
		soundCont sc = p.m.set_sc;
		p.host.Frames(2);
		Assert.Equal(eBgmName.eBN0007_title, sc.nowPlayBgmName);
		p.Start().Party(1);
		Assert.Equal(eBgmName.eBN0001_city, sc.nowPlayBgmName);
		p.Maze();
		Assert.Equal(eBgmName.eBN0002_dangeon, sc.nowPlayBgmName);
		soundCore maze = sc.bgm_score0002;
		// Placed at its loop end, the maze score must be back within two frames' worth of samples
		// of its loop start after two frames.
		maze.as_l.timeSamples = maze.loopEnd_sampling;
		p.host.Frames(2);
		Assert.InRange(maze.as_l.timeSamples, maze.loopStart_sampling, maze.loopStart_sampling + 2 * UnityEngine.AudioSource.samplesPerFrame);

		p.host.Frames(100);
		p.m.al_encountMonsF = true;
		p.host.Frames(2);
		Assert.Equal(eBgmName.eBN0003_battle, sc.nowPlayBgmName);
		// On the encounter, the maze position is kept in keepTime_sampling, and after the win
		// playback resumes within five frames' worth of samples of it.
		int stopped = maze.keepTime_sampling;
		Assert.True(stopped > maze.loopStart_sampling);
		Battle.WinAtOnce(p);
		Assert.Equal(eBgmName.eBN0002_dangeon, sc.nowPlayBgmName);
		Assert.InRange(maze.as_l.timeSamples, stopped, stopped + 5 * UnityEngine.AudioSource.samplesPerFrame);
	}
}
