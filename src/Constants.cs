/// <summary>
/// Holds compile-time settings for the game: app identity, identifiers for achievements,
/// leaderboards and analytics events, the thresholds for each achievement tier, service keys, push
/// intervals, upgrade ceilings and server endpoints. Every member is a const, so callers reach them
/// through the type name, as CarData does with Constants.topMaxSpeed, and no instance in a scene is
/// needed. The upgrade ceilings feed CarData's upgraded stats, where each upgrade level adds three
/// percent of the matching ceiling.
/// </summary>
public class Constants : UnityEngine.MonoBehaviour {

	//GENERAL
	public const string appName = "Racing Fever";
	public const string analyticsID = "YOUR_ANALYTICS_ID";
	public const int versionCode = 60;
	public const string versionName = "1.5.13ROW";
	/// <summary>
	/// Because isROW is a const bool, a branch a caller writes on it is fixed when the game is
	/// built, not chosen at runtime.
	/// </summary>
	public const bool isROW = true;

	//ACHIEVEMENTS & LEADERBOARDS
	public const string achievementNoBrakeBronze = "YOUR_ACHIEVEMENT_NO_BRAKE_BRONZE_ID";
	/// <summary>
	/// Achievement identifiers come in bronze, silver and gold sets for the same eight themes, and
	/// the threshold constants further down pair with them by theme and tier.
	/// </summary>
	public const string achievementAroundTheWorldBronze = "YOUR_ACHIEVEMENT_AROUND_THE_WORLD_BRONZE_ID";
	public const string achievementTheChampionBronze = "YOUR_ACHIEVEMENT_THE_CHAMPION_BRONZE_ID";
	public const string achievementOnFireBronze = "YOUR_ACHIEVEMENT_ON_FIRE_BRONZE_ID";
	public const string achievementCoffeeBreakBronze = "YOUR_ACHIEVEMENT_COFFEE_BREAK_BRONZE_ID";
	public const string achievementUndeathBronze = "YOUR_ACHIEVEMENT_UNDEATH_BRONZE_ID";
	public const string achievementRichieRichBronze = "YOUR_ACHIEVEMENT_RICHIE_RICH_BRONZE_ID";
	public const string achievementRacerBronze = "YOUR_ACHIEVEMENT_RACER_BRONZE_ID";
	public const string achievementNoBrakeSilver = "YOUR_ACHIEVEMENT_NO_BRAKE_SILVER_ID";
	public const string achievementAroundTheWorldSilver = "YOUR_ACHIEVEMENT_AROUND_THE_WORLD_SILVER_ID";
	public const string achievementTheChampionSilver = "YOUR_ACHIEVEMENT_THE_CHAMPION_SILVER_ID";
	public const string achievementOnFireSilver = "YOUR_ACHIEVEMENT_ON_FIRE_SILVER_ID";
	public const string achievementCoffeeBreakSilver = "YOUR_ACHIEVEMENT_COFFEE_BREAK_SILVER_ID";
	public const string achievementUndeathSilver = "YOUR_ACHIEVEMENT_UNDEATH_SILVER_ID";
	public const string achievementRichieRichSilver = "YOUR_ACHIEVEMENT_RICHIE_RICH_SILVER_ID";
	public const string achievementRacerSilver = "YOUR_ACHIEVEMENT_RACER_SILVER_ID";
	public const string achievementNoBrakeGold = "YOUR_ACHIEVEMENT_NO_BRAKE_GOLD_ID";
	public const string achievementAroundTheWorldGold = "YOUR_ACHIEVEMENT_AROUND_THE_WORLD_GOLD_ID";
	public const string achievementTheChampionGold = "YOUR_ACHIEVEMENT_THE_CHAMPION_GOLD_ID";
	public const string achievementOnFireGold = "YOUR_ACHIEVEMENT_ON_FIRE_GOLD_ID";
	public const string achievementCoffeeBreakGold = "YOUR_ACHIEVEMENT_COFFEE_BREAK_GOLD_ID";
	public const string achievementUndeathGold = "YOUR_ACHIEVEMENT_UNDEATH_GOLD_ID";
	public const string achievementRichieRichGold = "YOUR_ACHIEVEMENT_RICHIE_RICH_GOLD_ID";
	public const string achievementRacerGold = "YOUR_ACHIEVEMENT_RACER_GOLD_ID";
	public const string leaderboardOneWay = "YOUR_LEADERBOARD_ONE_WAY_ID";
	public const string leaderboardTwoWay = "YOUR_LEADERBOARD_TWO_WAY_ID";
	public const string leaderboardTimeAttack = "YOUR_LEADERBOARD_TIME_ATTACK_ID";
	public const string leaderboardMaxDistance = "YOUR_LEADERBOARD_MAX_DISTANCE_ID";
	public const string eventCoinsCollected = "YOUR_EVENT_COINS_COLLECTED_ID";
	public const string eventMadeNearMisses = "YOUR_EVENT_MADE_NEAR_MISSES_ID";
	public const string eventDrivedKilometers = "YOUR_EVENT_DRIVED_KILOMETERS_ID";
	public const string eventDrivedHighSpeed = "YOUR_EVENT_DRIVED_HIGH_SPEED_ID";
	public const string eventPurchasedRim = "YOUR_EVENT_PURCHASED_RIM_ID";
	public const string eventPurchasedCar = "YOUR_EVENT_PURCHASED_CAR_ID";
	public const string eventPurchasedColor = "YOUR_EVENT_PURCHASED_COLOR_ID";
	public const string eventPurchasedVinyl = "YOUR_EVENT_PURCHASED_VINYL_ID";
	public const string eventWonGame = "YOUR_EVENT_WON_GAME_ID";

	/// <summary>
	/// Within each theme the bronze threshold is lowest and gold highest: no-brake durations climb
	/// 20, 50, 90 and distance metres 5000, 15000, 20000. Moving a bronze value past its silver one
	/// would break that ordering between tiers.
	/// </summary>
	public const float achievementNoBrakeBronzeDuration = 20f;
	public const int achievementAroundTheWorldBronzeMetres = 5000;
	public const int achievementTheChampionBronzeScore = 10000;
	public const int achievementOnFireBronzeCount = 10;
	public const float achievementCoffeeBreakBronzeDuration = 80f;
	public const int achievementUndeathBronzeCount = 30;
	/// <summary>
	/// RichieRich and Racer counts are small compared with the other counts, 3 to 8 and 3 to 30
	/// across the tiers, so adjust them separately rather than scaling all counts together.
	/// </summary>
	public const int achievementRichieRichBronzeCount = 3;
	public const int achievementRacerBronzeCount = 3;
	public const float achievementNoBrakeSilverDuration = 50f;
	public const int achievementAroundTheWorldSilverMetres = 15000;
	public const int achievementTheChampionSilverScore = 50000;
	public const int achievementOnFireSilverCount = 30;
	public const float achievementCoffeeBreakSilverDuration = 120f;
	public const int achievementUndeathSilverCount = 50;
	public const int achievementRichieRichSilverCount = 5;
	public const int achievementRacerSilverCount = 10;
	public const float achievementNoBrakeGoldDuration = 90f;
	public const int achievementAroundTheWorldGoldMetres = 20000;
	public const int achievementTheChampionGoldScore = 100000;
	public const int achievementOnFireGoldCount = 50;
	public const float achievementCoffeeBreakGoldDuration = 150f;
	public const int achievementUndeathGoldCount = 80;
	public const int achievementRichieRichGoldCount = 8;
	public const int achievementRacerGoldCount = 30;

	//SECURITY
	public const string androidPublicKey="YOUR_ANDROID_PUBLIC_KEY";
	public const string GPGSClientID = "YOUR_GPGS_CLIENT_ID";

	//SOCIAL
	public const string facebookAPPID = "YOUR_FACEBOOK_APP_ID";
	public const string facebookPage = "examplegamepage";
	public const string facebookPageID = "YOUR_FACEBOOK_PAGE_ID";
	public const string twitterHandle = "examplestudio";
	public const string googlePlusURL = "https://market.android.com/details?id=com.example.racinggame";

	//ADMOB
	public const string admobInterstitialUnitID = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
	public const string admobBannerUnitID = "YOUR_ADMOB_BANNER_UNIT_ID";

	//GENERIC
	public const string marketURL = "market://details?id=com.example.racinggame";

	//Push notifications:
	public const int pushIDInterval1 = 86400;
	/// <summary>
	/// The intervals are numbered 1, 2, 3 and 5 with no 4, and 5 is smaller than 2 and 3. Code that
	/// picks them by number must take that gap and order as given.
	/// </summary>
	public const int pushIDInterval2 = 604800;
	public const int pushIDInterval3 = 2592000;
	public const int pushIDInterval5 = 172800;

	//UPGRADES
	public const float topMaxSpeed=260f;
	public const float topAcceleration=100f;
	public const float topHandling=250f;
	public const float topBraking=250f;
	public const float topNitro=8f;

	public const int guaranteedCar=2;

	public const int analyticsDimensionControl=1;
	public const int analyticsDimensionCamera=2;

	public const string adwordsConversionID="YOUR_ADWORDS_CONVERSION_ID";
	public const string adwordsConversionLabel="YOUR_ADWORDS_CONVERSION_LABEL";

	public const string facebookAppLinkURL = "https://fb.me/YOUR_APP_LINK_ID";
	public const string urlLocalizationFacebookPreviewImage="http://game-server.example/static/img/fbpreview.jpg";
	/// <summary>
	/// This address and urlBundleSceneFile hold {version} and {file} tokens, so they are templates
	/// that a caller must fill before requesting them.
	/// </summary>
	public const string urlLocalizationFile="http://game-server.example/static/localization/{version}.csv";
	public const string urlBundleSceneFile="http://game-server.example/bundle/scene/{file}.unity3D";
	public const string urlMultiplayerSaveGame="http://game-server.example/cmd/savegame";
	public const string urlMultiplayerFindGame="http://game-server.example/cmd/findgame";
	public const string urlSync="http://game-server.example/cmd/sync";
	public const string urlGetBatch="http://game-server.example/cmd/getbatch";
	public const string urlCheckBatch="http://game-server.example/cmd/checkbatch";
	public const string urlSyncContacts = "http://game-server.example/cmd/pb";
	public const string urlVerifyPurchase="http://game-server.example/cmd/verifypurchase";
	public const string urlIntelligentRedirect="http://redirect.example";
	/// <summary>
	/// The row=1 query flag mirrors isROW and the ROW suffix of versionName; the same setting
	/// appears in all three places.
	/// </summary>
	public const string urlMediation="http://game-server.example/cmd/mediation?row=1";
}
