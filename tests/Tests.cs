/*
 * Checks, through Player.Scene, which store links the links script writes into its static fields
 * for each store and platform, and which clip ingame_music plays. Each test builds a fresh scene
 * object, which runs Awake and Start, then reads the statics or the scene's AudioSource.
 */
using UnityEngine;
using Xunit;

// The links are static, so every test stays in this one class and none runs in parallel.
public class Tests {
	const string app_store = "itms-apps://itunes.apple.com/app/id0000000000";

	[Fact]
	public void AndroidSetsGooglePlayLinks() {
		Player.Scene(links.game_for.android, RuntimePlatform.Android);
		Assert.Equal("https://play.google.com/store/apps/details?id=com.examplegames.sniper.shooter", links.rate_us_link);
		Assert.Equal("https://play.google.com/store/apps/dev?id=0000000000000000000", links.more_games_link);
		Assert.Equal(links.more_games_link, links.more_games_link1);
	}

	[Fact]
	public void AmazonSetsAmazonLinksAndKeepsMoreGamesLink1() {
		// Read first because the statics keep whatever an earlier test wrote; the amazon case must
		// leave this link as it was.
		string more_games_link1 = links.more_games_link1;
		Player.Scene(links.game_for.amazon, RuntimePlatform.Android);
		Assert.Equal("amzn://apps/android?p=com.examplegames.gunship.gunner", links.rate_us_link);
		Assert.Equal(links.rate_us_link + "&showAll=1", links.more_games_link);
		Assert.Equal(more_games_link1, links.more_games_link1);
	}

	[Fact]
	public void IPhoneReplacesStoreLinksWithAppStoreLinks() {
		// The iPhone platform wins over the amazon store choice.
		Player.Scene(links.game_for.amazon, RuntimePlatform.IPhonePlayer);
		Assert.Equal(app_store, links.rate_us_link);
		Assert.Equal(app_store, links.more_games_link);
		Assert.Equal(app_store, links.more_games_link1);
	}

	[Fact]
	public void MusicStartsAndSwitchesClips() {
		GameObject scene = Player.Scene(links.game_for.android, RuntimePlatform.Android);
		AudioSource source = scene.GetComponent<AudioSource>();
		Assert.True(source.isPlaying);
		// Here 3 picks clip2 and 1 picks clip1.
		scene.GetComponent<ingame_music>().change_music(3);
		Assert.Equal("clip2", source.clip.name);
		scene.GetComponent<ingame_music>().change_music(1);
		Assert.Equal("clip1", source.clip.name);
		Assert.True(source.isPlaying);
	}

	[Fact]
	public void RepeatedRequestDoesNotRestartMusic() {
		GameObject scene = Player.Scene(links.game_for.android, RuntimePlatform.Android);
		scene.GetComponent<ingame_music>().change_music(1);
		// Stopping by hand shows that asking again for the current clip does not call Play.
		scene.GetComponent<AudioSource>().Stop();
		scene.GetComponent<ingame_music>().change_music(1);
		Assert.False(scene.GetComponent<AudioSource>().isPlaying);
	}
}
