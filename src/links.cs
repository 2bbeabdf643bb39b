/*
 * A Unity component fills static store-link strings that other code can read. It picks Android or
 * Amazon links from an Inspector choice, then on an iPhone player replaces them with App Store
 * links built from the iOS id fields. Awake and Start run the same selection.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class links : MonoBehaviour
{


    string android_app_link = "https://play.google.com/store/apps/details?id=com.examplegames.sniper.shooter";
    string android_more_games = "https://play.google.com/store/apps/dev?id=0000000000000000000";

    public string ios_rate_app = "0000000000";
    public string ios_more_app = "0000000000";

    string amazon_app_link = "amzn://apps/android?p=com.examplegames.gunship.gunner";
    string amazon_more_games = "amzn://apps/android?p=com.examplegames.gunship.gunner&showAll=1";


    /// <summary>
    /// These are static, so they stay empty until some instance's Awake runs, and the last instance
    /// to run sets the values everyone sees.
    /// </summary>
    public static string rate_us_link = string.Empty;
    public static string more_games_link = string.Empty;
    public static string more_games_link1 = "https://play.google.com/store/apps/dev?id=0000000000000000000";
    public static string privacy_link = "http://studio.example/bestshootinggames/privacy.html";
    public static string fb_link = "https://www.facebook.com/examplestudio";

    public enum game_for
    {
        android,
        amazon
    }

    /// <summary>
    /// This defaults to android, the first enum member, unless it is changed in the Inspector.
    /// </summary>
    public  game_for plate_form;

	void Awake()
	{
        if(plate_form == game_for.android)
        {
            rate_us_link = android_app_link;
            more_games_link = android_more_games;
            // Only the Android branch sets this, so under Amazon it keeps its initializer value
            // unless the iPhone check below replaces it.
            more_games_link1 = android_more_games;
        }
        else
        {
            rate_us_link = amazon_app_link;
            more_games_link = amazon_more_games;
        }

        // This check comes after the store branch, so on an iPhone it overrides both the Android
        // and the Amazon choice.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            rate_us_link = "itms-apps://itunes.apple.com/app/id" + ios_rate_app;
            more_games_link = "itms-apps://itunes.apple.com/app/id" + ios_more_app;
            more_games_link1 = "itms-apps://itunes.apple.com/app/id" + ios_more_app;
        }
	}

	/// <summary>
	/// Start runs after every Awake, so it restores these values if anything changed them in
	/// between.
	/// </summary>
	void Start()
	{
        if (plate_form == game_for.android)
        {
            rate_us_link = android_app_link;
            more_games_link = android_more_games;
        }
        else
        {
            rate_us_link = amazon_app_link;
            more_games_link = amazon_more_games;
        }

        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            rate_us_link = "itms-apps://itunes.apple.com/app/id" + ios_rate_app;
            more_games_link = "itms-apps://itunes.apple.com/app/id" + ios_more_app;
            more_games_link1 = "itms-apps://itunes.apple.com/app/id" + ios_more_app;
        }
    }
}
