/*
 * Holds the fixed settings for four driving games that share one Unity project: scene asset paths,
 * and, per game, ad network IDs per store, rating and bundle identifiers, daily reward car data,
 * in-app purchase product IDs, leaderboard IDs and Facebook app IDs. The class holds only `const`
 * fields, which C# treats as static, so they are read through the type name and no instance or
 * scene object is needed. Constants are copied into the calling code when it compiles, so a
 * changed value only reaches code that is recompiled. Each game block uses the same layout,
 * repeated per store, so a value for one game and store is found by swapping the game and store
 * tokens in the name.
 */
using UnityEngine;

/// <summary>
/// Deriving from MonoBehaviour lets the class sit in a scene, but it declares no fields, Unity
/// message methods or instance members, so attaching it as a component adds no behaviour beyond
/// these shared constants.
/// </summary>
public class MultigameResources : MonoBehaviour
{
	//Scenes paths
	public const string SCENE_0START = "Assets/Scenes/0Start.unity";
	/// <summary>
	/// Each path is relative to the project root and includes the `.unity` extension. The digit
	/// prefix of the file names, 0 to 4, matches the order of the constants.
	/// </summary>
	public const string SCENE_1MENU = "Assets/Scenes/1Menu.unity";
	public const string SCENE_2GAME = "Assets/Scenes/2Game.unity";
	public const string SCENE_3WORKSHOP = "Assets/Scenes/3Workshop.unity";
	public const string SCENE_4STORE = "Assets/Scenes/4Store.unity";

	//Game 0
	public const string ANALYTICS_TRACKING_CODE_EXTREME = "YOUR_ANALYTICS_TRACKING_CODE";
	/// <summary>
	/// The game ID and `PRODUCT_NAME_GAME_EXTREME` below hold the same text but are separate
	/// constants, so editing one leaves the other unchanged.
	/// </summary>
	public const string EXTREME_CAR_GAME_ID ="Extreme Car Driving Simulator";
	
	/// <summary>
	/// The ad IDs come in store groups, Google Play, Amazon, iOS, then WP8, and every game block
	/// repeats them in that order with the store token in each name.
	/// </summary>
	public const string EXTREME_CAR_ADMOB_BANNER_GOOGLEPLAY_ID = "YOUR_ADMOB_BANNER_ID";
	public const string EXTREME_CAR_ADMOB_INTERSTITIAL_GOOGLEPLAY_ID = "YOUR_ADMOB_INTERSTITIAL_ID";
	
	public const string EXTREME_CAR_ADCOLONY_GOOGLEPLAY_APP_ID = "YOUR_ADCOLONY_APP_ID";
	public const string EXTREME_CAR_ADCOLONY_GOOGLEPLAY_ZONE_ID = "YOUR_ADCOLONY_ZONE_ID";
	public const string EXTREME_CAR_ADCOLONY_GOOGLEPLAY_ZONE_REWARDS_ID = "YOUR_ADCOLONY_REWARDS_ZONE_ID";
	
	public const string EXTREME_CAR_UNITY_ADS_GOOGLEPLAY_ID = "YOUR_UNITY_ADS_GAME_ID";
	/// <summary>
	/// The Unity Ads rewarded zone name is the same literal here, in the iOS group and in the SUV
	/// block, so each copy has to be edited on its own.
	/// </summary>
	public const string EXTREME_CAR_UNITY_ADS_GOOGLEPLAY_VIDEO_REWARDS_ZONE = "rewardedVideoZone";
	
	public const string EXTREME_CAR_VUNGLE_GOOGLEPLAY_ID = "YOUR_VUNGLE_APP_ID";
	
	/// <summary>
	/// Only the Amazon group starts with an app key; the other store groups start with their AdMob
	/// IDs.
	/// </summary>
	public const string EXTREME_CAR_AMAZON_APP_KEY = "YOUR_AMAZON_APP_KEY";
	public const string EXTREME_CAR_ADMOB_BANNER_AMAZON_ID = "YOUR_ADMOB_BANNER_ID";
	public const string EXTREME_CAR_ADMOB_INTERSTITIAL_AMAZON_ID = "YOUR_ADMOB_INTERSTITIAL_ID";
	
	public const string EXTREME_CAR_ADCOLONY_AMAZON_APP_ID = "YOUR_ADCOLONY_APP_ID";
	public const string EXTREME_CAR_ADCOLONY_AMAZON_ZONE_ID = "YOUR_ADCOLONY_ZONE_ID";
	public const string EXTREME_CAR_ADCOLONY_AMAZON_ZONE_REWARDS_ID = "YOUR_ADCOLONY_REWARDS_ZONE_ID";
	
	public const string EXTREME_CAR_UNITY_ADS_AMAZON_ID = "";
	public const string EXTREME_CAR_UNITY_ADS_AMAZON_VIDEO_REWARDS_ZONE = "";
	
	public const string EXTREME_CAR_VUNGLE_AMAZON_ID = "YOUR_VUNGLE_APP_ID";

	/// <summary>
	/// The iOS group repeats the AdMob, AdColony, Unity Ads and Vungle entries of the Google Play
	/// group, with IOS in place of GOOGLEPLAY in each name.
	/// </summary>
	public const string EXTREME_CAR_ADMOB_BANNER_IOS_ID = "YOUR_ADMOB_BANNER_ID";
	public const string EXTREME_CAR_ADMOB_INTERSTITIAL_IOS_ID = "YOUR_ADMOB_INTERSTITIAL_ID";
	
	public const string EXTREME_CAR_ADCOLONY_IOS_APP_ID = "YOUR_ADCOLONY_APP_ID";
	public const string EXTREME_CAR_ADCOLONY_IOS_ZONE_ID = "YOUR_ADCOLONY_ZONE_ID";
	public const string EXTREME_CAR_ADCOLONY_IOS_ZONE_REWARDS_ID = "YOUR_ADCOLONY_REWARDS_ZONE_ID";
	
	public const string EXTREME_CAR_UNITY_ADS_IOS_ID = "YOUR_UNITY_ADS_GAME_ID";
	public const string EXTREME_CAR_UNITY_ADS_IOS_VIDEO_REWARDS_ZONE = "rewardedVideoZone";
	
	public const string EXTREME_CAR_VUNGLE_IOS_ID = "YOUR_VUNGLE_APP_ID";
	
	
	/// <summary>
	/// The WP8 group is the only one with the two IDs that carry no network name, `AD_UNIT_ID` and
	/// `APPLICATION_ID`, after the two AdMob entries.
	/// </summary>
	public const string EXTREME_CAR_ADMOB_BANNER_WP8_ID = "";
	public const string EXTREME_CAR_ADMOB_INTERSTITIAL_WP8_ID = "YOUR_ADMOB_INTERSTITIAL_ID";
	public const string EXTREME_CAR_AD_UNIT_ID = "YOUR_AD_UNIT_ID";
	public const string EXTREME_CAR_APPLICATION_ID = "YOUR_APPLICATION_ID";
	
	
	
	/// <summary>
	/// Game 0 is the only block whose pack count goes through a numbered constant first.
	/// </summary>
	public const int PACKS_GAME_0 = 4;
	/// <summary>
	/// The total is taken from `PACKS_GAME_0`, so both read 4, and changing `PACKS_GAME_0` changes
	/// the total too. The other games set their totals as plain literals.
	/// </summary>
	public const int TOTAL_PACKS_GAME_EXTREME = PACKS_GAME_0;

	public const string RATE_IOS_ID_GAME_0 = "YOUR_APP_STORE_ID";
	/// <summary>
	/// For Google Play and Amazon the rating ID is the same text as `BUNDLE_IDENTIFIER_GAME_0`, but
	/// as separate literals they do not follow a change to the bundle identifier.
	/// </summary>
	public const string RATE_GOOGLE_PLAY_ID_GAME_0 = "com.aim.racing";
	public const string RATE_AMAZON_ID_GAME_0 = "com.aim.racing";
	public const string RATE_WINDOWS_PHONE_ID_GAME_0 = "YOUR_WINDOWS_STORE_ID";

	public const string PRODUCT_NAME_GAME_EXTREME = "Extreme Car Driving Simulator";
	/// <summary>
	/// The purchase IDs below are this bundle identifier followed by a suffix such as `.removeads`.
	/// They are written out in full rather than built from this constant.
	/// </summary>
	public const string BUNDLE_IDENTIFIER_GAME_0 = "com.aim.racing";
	/// <summary>
	/// The sprite name and the numeric car ID are separate values, and the digits in the name (37)
	/// differ from the ID (25), so neither can be worked out from the other.
	/// </summary>
	public const string CAR_DAILY_REWARDS_SPRITE_NAME_GAME_0 = "Coche37Icon";
	public const int CAR_DAILY_REWARDS_ID_GAME_0 = 25;

	
	/// <summary>
	/// The offer product is a second remove-ads ID, formed like the first with `offer` added to the
	/// suffix.
	/// </summary>
	public const string REMOVE_ADS_PURCHASE_ID_GAME_0 = "com.aim.racing.removeads"; 
	public const string REMOVE_ADS_OFFER_PURCHASE_ID_GAME_0 = "com.aim.racing.removeadsoffer"; 
	
	/// <summary>
	/// Each game has five pack tiers, mini, small, medium, big and mega, each the bundle identifier
	/// plus a dot and the tier name plus `pack`.
	/// </summary>
	public const string MINI_PACK_ID_GAME_0 = "com.aim.racing.minipack";
	public const string SMALL_PACK_ID_GAME_0 = "com.aim.racing.smallpack";
	public const string MEDIUM_PACK_ID_GAME_0 = "com.aim.racing.mediumpack";
	public const string BIG_PACK_ID_GAME_0 = "com.aim.racing.bigpack";
	public const string MEGA_PACK_ID_GAME_0 = "com.aim.racing.megapack";
	
	/// <summary>
	/// Google leaderboards come in three modes, trial, radar and crashable, with slots 1 to 4 each.
	/// The slot numbers match the iOS set below, so slot N of a mode on one platform pairs with
	/// slot N on the other.
	/// </summary>
	public const string EXTREME_CAR_LEADERBOARDID_GOOGLE_TRIAL_1 = "CgkIzM6OqvYfEAIQCg";
	public const string EXTREME_CAR_LEADERBOARDID_GOOGLE_TRIAL_2 = "CgkIzM6OqvYfEAIQBw";
	public const string EXTREME_CAR_LEADERBOARDID_GOOGLE_TRIAL_3 = "CgkIzM6OqvYfEAIQCA";
	public const string EXTREME_CAR_LEADERBOARDID_GOOGLE_TRIAL_4 = "CgkIzM6OqvYfEAIQCQ";
	public const string EXTREME_CAR_LEADERBOARDID_GOOGLE_RADAR_1 = "CgkIzM6OqvYfEAIQCw";
	public const string EXTREME_CAR_LEADERBOARDID_GOOGLE_RADAR_2 = "CgkIzM6OqvYfEAIQDA";
	public const string EXTREME_CAR_LEADERBOARDID_GOOGLE_RADAR_3 = "CgkIzM6OqvYfEAIQDQ";
	public const string EXTREME_CAR_LEADERBOARDID_GOOGLE_RADAR_4 = "CgkIzM6OqvYfEAIQDg";
	public const string EXTREME_CAR_LEADERBOARDID_GOOGLE_CRASHABLE_1 = "TODO";
	public const string EXTREME_CAR_LEADERBOARDID_GOOGLE_CRASHABLE_2 = "TODO";
	public const string EXTREME_CAR_LEADERBOARDID_GOOGLE_CRASHABLE_3 = "TODO";
	public const string EXTREME_CAR_LEADERBOARDID_GOOGLE_CRASHABLE_4 = "TODO";
	
	/// <summary>
	/// The iOS trial IDs are the bundle identifier plus `.leaderboard_` and a two-digit slot; the
	/// radar IDs use `.radar_` in the same way.
	/// </summary>
	public const string EXTREME_CAR_LEADERBOARDID_IOS_TRIAL_1 = "com.aim.racing.leaderboard_01";
	public const string EXTREME_CAR_LEADERBOARDID_IOS_TRIAL_2 = "com.aim.racing.leaderboard_02";
	public const string EXTREME_CAR_LEADERBOARDID_IOS_TRIAL_3 = "com.aim.racing.leaderboard_03";
	public const string EXTREME_CAR_LEADERBOARDID_IOS_TRIAL_4 = "com.aim.racing.leaderboard_04";
	public const string EXTREME_CAR_LEADERBOARDID_IOS_RADAR_1 = "com.aim.racing.radar_01";
	public const string EXTREME_CAR_LEADERBOARDID_IOS_RADAR_2 = "com.aim.racing.radar_02";
	public const string EXTREME_CAR_LEADERBOARDID_IOS_RADAR_3 = "com.aim.racing.radar_03";
	public const string EXTREME_CAR_LEADERBOARDID_IOS_RADAR_4 = "com.aim.racing.radar_04";
	public const string EXTREME_CAR_LEADERBOARDID_IOS_CRASHABLE_1 = "TODO";
	public const string EXTREME_CAR_LEADERBOARDID_IOS_CRASHABLE_2 = "TODO";
	public const string EXTREME_CAR_LEADERBOARDID_IOS_CRASHABLE_3 = "TODO";
	public const string EXTREME_CAR_LEADERBOARDID_IOS_CRASHABLE_4 = "TODO";
	
	/// <summary>
	/// Each game block has its own Facebook app ID constant.
	/// </summary>
	public const string EXTREME_CAR_FACEBOOK_ID = "YOUR_FACEBOOK_APP_ID";
	
	//Game 1
	public const string ANALYTICS_TRACKING_CODE_SUV = "YOUR_ANALYTICS_TRACKING_CODE";
	/// <summary>
	/// The SUV block repeats the Game 0 layout with the `EXTREME_SUV` prefix; its game ID and
	/// product name again hold the same text in two constants.
	/// </summary>
	public const string EXTREME_SUV_GAME_ID ="Extreme SUV Driving Simulator";
	
	public const string EXTREME_SUV_ADMOB_BANNER_GOOGLEPLAY_ID = "YOUR_ADMOB_BANNER_ID";
	public const string EXTREME_SUV_ADMOB_INTERSTITIAL_GOOGLEPLAY_ID = "YOUR_ADMOB_INTERSTITIAL_ID";
	
	public const string EXTREME_SUV_ADCOLONY_GOOGLEPLAY_APP_ID = "YOUR_ADCOLONY_APP_ID";
	public const string EXTREME_SUV_ADCOLONY_GOOGLEPLAY_ZONE_ID = "YOUR_ADCOLONY_ZONE_ID";
	public const string EXTREME_SUV_ADCOLONY_GOOGLEPLAY_ZONE_REWARDS_ID = "YOUR_ADCOLONY_REWARDS_ZONE_ID";
	
	public const string EXTREME_SUV_UNITY_ADS_GOOGLEPLAY_ID = "YOUR_UNITY_ADS_GAME_ID";
	public const string EXTREME_SUV_UNITY_ADS_GOOGLEPLAY_VIDEO_REWARDS_ZONE = "rewardedVideoZone";
	
	public const string EXTREME_SUV_VUNGLE_GOOGLEPLAY_ID = "YOUR_VUNGLE_APP_ID";
	
	
	public const string EXTREME_SUV_AMAZON_APP_KEY = "YOUR_AMAZON_APP_KEY";
	public const string EXTREME_SUV_ADMOB_BANNER_AMAZON_ID = "YOUR_ADMOB_BANNER_ID";
	public const string EXTREME_SUV_ADMOB_INTERSTITIAL_AMAZON_ID = "YOUR_ADMOB_INTERSTITIAL_ID";
	
	public const string EXTREME_SUV_ADCOLONY_AMAZON_APP_ID = "YOUR_ADCOLONY_APP_ID";
	public const string EXTREME_SUV_ADCOLONY_AMAZON_ZONE_ID = "YOUR_ADCOLONY_ZONE_ID";
	public const string EXTREME_SUV_ADCOLONY_AMAZON_ZONE_REWARDS_ID = "YOUR_ADCOLONY_REWARDS_ZONE_ID";
	
	public const string EXTREME_SUV_UNITY_ADS_AMAZON_ID = "";
	public const string EXTREME_SUV_UNITY_ADS_AMAZON_VIDEO_REWARDS_ZONE = "";
	
	public const string EXTREME_SUV_VUNGLE_AMAZON_ID = "YOUR_VUNGLE_APP_ID";
	
	
	public const string EXTREME_SUV_ADMOB_BANNER_IOS_ID = "YOUR_ADMOB_BANNER_ID";
	public const string EXTREME_SUV_ADMOB_INTERSTITIAL_IOS_ID = "YOUR_ADMOB_INTERSTITIAL_ID";
	
	public const string EXTREME_SUV_ADCOLONY_IOS_APP_ID = "YOUR_ADCOLONY_APP_ID";
	public const string EXTREME_SUV_ADCOLONY_IOS_ZONE_ID = "YOUR_ADCOLONY_ZONE_ID";
	public const string EXTREME_SUV_ADCOLONY_IOS_ZONE_REWARDS_ID = "YOUR_ADCOLONY_REWARDS_ZONE_ID";
	
	public const string EXTREME_SUV_UNITY_ADS_IOS_ID = "YOUR_UNITY_ADS_GAME_ID";
	public const string EXTREME_SUV_UNITY_ADS_IOS_VIDEO_REWARDS_ZONE = "rewardedVideoZone";
	
	public const string EXTREME_SUV_VUNGLE_IOS_ID = "YOUR_VUNGLE_APP_ID";
	
	
	public const string EXTREME_SUV_ADMOB_BANNER_WP8_ID = "";
	public const string EXTREME_SUV_ADMOB_INTERSTITIAL_WP8_ID = "YOUR_ADMOB_INTERSTITIAL_ID";
	public const string EXTREME_SUV_AD_UNIT_ID = "YOUR_AD_UNIT_ID";
	public const string EXTREME_SUV_APPLICATION_ID = "YOUR_APPLICATION_ID";
	
	/// <summary>
	/// The SUV pack count is a direct literal, 2, with no numbered `PACKS_` constant in front of it
	/// as in Game 0.
	/// </summary>
	public const int TOTAL_PACKS_GAME_SUV = 2;
	public const string RATE_IOS_ID_GAME_1 = "YOUR_APP_STORE_ID";
	/// <summary>
	/// As in Game 0, the Google Play and Amazon rating IDs repeat the bundle identifier text.
	/// </summary>
	public const string RATE_GOOGLE_PLAY_ID_GAME_1 = "com.aim.rallyhum";
	public const string RATE_AMAZON_ID_GAME_1 = "com.aim.rallyhum";
	public const string RATE_WINDOWS_PHONE_ID_GAME_1 = "TODO";

	public const string PRODUCT_NAME_GAME_SUV = "Extreme SUV Driving Simulator";
	public const string BUNDLE_IDENTIFIER_GAME_1 = "com.aim.rallyhum";
	/// <summary>
	/// Here the sprite digits and the car ID are both 40, unlike Game 0, so matching digits cannot
	/// be assumed across games.
	/// </summary>
	public const string CAR_DAILY_REWARDS_SPRITE_NAME_GAME_1 = "Coche40Icon";
	public const int CAR_DAILY_REWARDS_ID_GAME_1 = 40;
	
	/// <summary>
	/// These purchase IDs follow the Game 0 pattern: bundle identifier plus `.removeads`,
	/// `.removeaddsoffer` or a pack tier.
	/// </summary>
	public const string REMOVE_ADS_PURCHASE_ID_GAME_1 = "com.aim.rallyhum.removeads"; 
	public const string REMOVE_ADS_OFFER_PURCHASE_ID_GAME_1 = "com.aim.rallyhum.removeadsoffer"; 
	
	public const string MINI_PACK_ID_GAME_1 = "com.aim.rallyhum.minipack";
	public const string SMALL_PACK_ID_GAME_1 = "com.aim.rallyhum.smallpack";
	public const string MEDIUM_PACK_ID_GAME_1 = "com.aim.rallyhum.mediumpack";
	public const string BIG_PACK_ID_GAME_1 = "com.aim.rallyhum.bigpack";
	public const string MEGA_PACK_ID_GAME_1 = "com.aim.rallyhum.megapack";
	
	/// <summary>
	/// The SUV block alone has separate Amazon purchase IDs, each the matching Google Play style ID
	/// with `.amazon` appended, for example the mini pack ID plus `.amazon`.
	/// </summary>
	public const string REMOVE_ADS_PURCHASE_ID_SUV_AMAZON = "com.aim.rallyhum.removeads.amazon"; 
	public const string REMOVE_ADS_OFFER_PURCHASE_ID_SUV_AMAZON = "com.aim.rallyhum.removeadsoffer.amazon"; 
	
	public const string MINI_PACK_ID_SUV_AMAZON = "com.aim.rallyhum.minipack.amazon";
	public const string SMALL_PACK_ID_SUV_AMAZON = "com.aim.rallyhum.smallpack.amazon";
	public const string MEDIUM_PACK_ID_SUV_AMAZON = "com.aim.rallyhum.mediumpack.amazon";
	public const string BIG_PACK_ID_SUV_AMAZON = "com.aim.rallyhum.bigpack.amazon";
	public const string MEGA_PACK_ID_SUV_AMAZON = "com.aim.rallyhum.megapack.amazon";
	
	/// <summary>
	/// The SUV leaderboards cover only the trial and radar modes, slots 1 to 4; this block has no
	/// crashable entries.
	/// </summary>
	public const string EXTREME_SUV_LEADERBOARDID_GOOGLE_TRIAL_1 = "CgkIyObrgNcIEAIQBg";
	public const string EXTREME_SUV_LEADERBOARDID_GOOGLE_TRIAL_2 = "CgkIyObrgNcIEAIQBw";
	public const string EXTREME_SUV_LEADERBOARDID_GOOGLE_TRIAL_3 = "CgkIyObrgNcIEAIQCA";
	public const string EXTREME_SUV_LEADERBOARDID_GOOGLE_TRIAL_4 = "CgkIyObrgNcIEAIQCQ";
	public const string EXTREME_SUV_LEADERBOARDID_GOOGLE_RADAR_1 = "CgkIyObrgNcIEAIQCg";
	public const string EXTREME_SUV_LEADERBOARDID_GOOGLE_RADAR_2 = "CgkIyObrgNcIEAIQCw";
	public const string EXTREME_SUV_LEADERBOARDID_GOOGLE_RADAR_3 = "CgkIyObrgNcIEAIQDA";
	public const string EXTREME_SUV_LEADERBOARDID_GOOGLE_RADAR_4 = "CgkIyObrgNcIEAIQDQ";
	
	/// <summary>
	/// The iOS IDs use the SUV bundle identifier with the same `.leaderboard_` and `.radar_`
	/// suffixes and two-digit slots as Game 0.
	/// </summary>
	public const string EXTREME_SUV_LEADERBOARDID_IOS_TRIAL_1 = "com.aim.rallyhum.leaderboard_01";
	public const string EXTREME_SUV_LEADERBOARDID_IOS_TRIAL_2 = "com.aim.rallyhum.leaderboard_02";
	public const string EXTREME_SUV_LEADERBOARDID_IOS_TRIAL_3 = "com.aim.rallyhum.leaderboard_03";
	public const string EXTREME_SUV_LEADERBOARDID_IOS_TRIAL_4 = "com.aim.rallyhum.leaderboard_04";
	public const string EXTREME_SUV_LEADERBOARDID_IOS_RADAR_1 = "com.aim.rallyhum.radar_01";
	public const string EXTREME_SUV_LEADERBOARDID_IOS_RADAR_2 = "com.aim.rallyhum.radar_02";
	public const string EXTREME_SUV_LEADERBOARDID_IOS_RADAR_3 = "com.aim.rallyhum.radar_03";
	public const string EXTREME_SUV_LEADERBOARDID_IOS_RADAR_4 = "com.aim.rallyhum.radar_04";
	
	public const string EXTREME_SUV_FACEBOOK_ID = "YOUR_FACEBOOK_APP_ID";
	
	//Game 2 MULTIPLAYER
	public const string ANALYTICS_TRACKING_CODE_MULTIPLAYER = "YOUR_ANALYTICS_TRACKING_CODE";
	/// <summary>
	/// The multiplayer block keeps the same store groups and order as the first two games, with the
	/// `MULTIPLAYER` prefix.
	/// </summary>
	public const string MULTIPLAYER_GAME_ID ="Multiplayer Driving Simulator";
	
	public const string MULTIPLAYER_ADMOB_BANNER_GOOGLEPLAY_ID = "YOUR_ADMOB_BANNER_ID";
	public const string MULTIPLAYER_ADMOB_INTERSTITIAL_GOOGLEPLAY_ID = "YOUR_ADMOB_INTERSTITIAL_ID";
	
	public const string MULTIPLAYER_ADCOLONY_GOOGLEPLAY_APP_ID = "YOUR_ADCOLONY_APP_ID";
	public const string MULTIPLAYER_ADCOLONY_GOOGLEPLAY_ZONE_ID = "YOUR_ADCOLONY_ZONE_ID";
	public const string MULTIPLAYER_ADCOLONY_GOOGLEPLAY_ZONE_REWARDS_ID = "YOUR_ADCOLONY_REWARDS_ZONE_ID";
	
	public const string MULTIPLAYER_UNITY_ADS_GOOGLEPLAY_ID = "";
	public const string MULTIPLAYER_UNITY_ADS_GOOGLEPLAY_VIDEO_REWARDS_ZONE = "";
	
	public const string MULTIPLAYER_VUNGLE_GOOGLEPLAY_ID = "YOUR_VUNGLE_APP_ID";
	
	public const string MULTIPLAYER_AMAZON_APP_KEY = "YOUR_AMAZON_APP_KEY";
	public const string MULTIPLAYER_ADMOB_BANNER_AMAZON_ID = "YOUR_ADMOB_BANNER_ID";
	public const string MULTIPLAYER_ADMOB_INTERSTITIAL_AMAZON_ID = "YOUR_ADMOB_INTERSTITIAL_ID";
	
	public const string MULTIPLAYER_ADCOLONY_AMAZON_APP_ID = "YOUR_ADCOLONY_APP_ID";
	public const string MULTIPLAYER_ADCOLONY_AMAZON_ZONE_ID = "YOUR_ADCOLONY_ZONE_ID";
	public const string MULTIPLAYER_ADCOLONY_AMAZON_ZONE_REWARDS_ID = "YOUR_ADCOLONY_REWARDS_ZONE_ID";
	
	public const string MULTIPLAYER_UNITY_ADS_AMAZON_ID = "";
	public const string MULTIPLAYER_UNITY_ADS_AMAZON_VIDEO_REWARDS_ZONE = "";
	
	public const string MULTIPLAYER_VUNGLE_AMAZON_ID = "YOUR_VUNGLE_APP_ID";
	
	public const string MULTIPLAYER_ADMOB_BANNER_IOS_ID = "";
	public const string MULTIPLAYER_ADMOB_INTERSTITIAL_IOS_ID = "";
	
	public const string MULTIPLAYER_ADCOLONY_IOS_APP_ID = "";
	public const string MULTIPLAYER_ADCOLONY_IOS_ZONE_ID = "";
	public const string MULTIPLAYER_ADCOLONY_IOS_ZONE_REWARDS_ID = "";
	
	public const string MULTIPLAYER_UNITY_ADS_IOS_ID = "";
	public const string MULTIPLAYER_UNITY_ADS_IOS_VIDEO_REWARDS_ZONE = "";
	
		public const string MULTIPLAYER_VUNGLE_IOS_ID = "";
	
	
	public const string MULTIPLAYER_ADMOB_BANNER_WP8_ID = "";
	public const string MULTIPLAYER_ADMOB_INTERSTITIAL_WP8_ID = "";
	public const string MULTIPLAYER_AD_UNIT_ID = "";
	public const string MULTIPLAYER_APPLICATION_ID = "";
	
	/// <summary>
	/// The multiplayer pack count is a literal, 3.
	/// </summary>
	public const int TOTAL_PACKS_GAME_MULTIPLAYER = 3;
	public const string RATE_IOS_ID_GAME_2 = "";
	/// <summary>
	/// Again the Google Play and Amazon rating IDs are the bundle identifier text.
	/// </summary>
	public const string RATE_GOOGLE_PLAY_ID_GAME_2 = "com.aim.multiplayer";
	public const string RATE_AMAZON_ID_GAME_2 = "com.aim.multiplayer";
	public const string RATE_WINDOWS_PHONE_ID_GAME_2 = "";

	public const string PRODUCT_NAME_GAME_MULTIPLAYER = "Multiplayer Driving Simulator";
	public const string BUNDLE_IDENTIFIER_GAME_2 = "com.aim.multiplayer";
	/// <summary>
	/// The sprite digits (26) and the car ID (14) differ here as well, so both constants need
	/// editing together when the reward car changes.
	/// </summary>
	public const string CAR_DAILY_REWARDS_SPRITE_NAME_GAME_2 = "Coche26Icon";
	public const int CAR_DAILY_REWARDS_ID_GAME_2 = 14;
	
	/// <summary>
	/// The remove-ads ID follows the bundle identifier plus `.removeads` pattern used by the other
	/// games.
	/// </summary>
	public const string REMOVE_ADS_PURCHASE_ID_GAME_2 = "com.aim.multiplayer.removeads"; 
	public const string REMOVE_ADS_OFFER_PURCHASE_ID_GAME_2 = ""; 
	
	
	/// <summary>
	/// The five pack IDs follow the shared tier pattern. The block then goes straight to its
	/// Facebook ID, with no leaderboard constants.
	/// </summary>
	public const string MINI_PACK_ID_GAME_2 = "com.aim.multiplayer.minipack";
	public const string SMALL_PACK_ID_GAME_2 = "com.aim.multiplayer.smallpack";
	public const string MEDIUM_PACK_ID_GAME_2 = "com.aim.multiplayer.mediumpack";
	public const string BIG_PACK_ID_GAME_2 = "com.aim.multiplayer.bigpack";
	public const string MEGA_PACK_ID_GAME_2 = "com.aim.multiplayer.megapack";
	public const string MULTIPLAYER_FACEBOOK_ID = "YOUR_FACEBOOK_APP_ID";
	
	//Game 3 SAN FRANCISCO
	public const string ANALYTICS_TRACKING_CODE_SANFRANCISCO = "TODO";
	/// <summary>
	/// The Game 3 block drops the `GAME_N` suffix and uses `SANFRANCISCO` in its names, such as
	/// `RATE_IOS_ID_SANFRANCISCO`, so look up its entries by that token.
	/// </summary>
	public const string SANFRANCISCO_GAME_ID = "San Francisco";
	public const string SANFRANCISCO_ADMOB_BANNER_GOOGLEPLAY_ID = "TODO";
	public const string SANFRANCISCO_ADMOB_INTERSTITIAL_GOOGLEPLAY_ID = "TODO";
	
	public const string SANFRANCISCO_ADCOLONY_GOOGLEPLAY_APP_ID = "TODO";
	public const string SANFRANCISCO_ADCOLONY_GOOGLEPLAY_ZONE_ID = "TODO";
	public const string SANFRANCISCO_ADCOLONY_GOOGLEPLAY_ZONE_REWARDS_ID = "TODO";
	
	public const string SANFRANCISCO_UNITY_ADS_GOOGLEPLAY_ID = "TODO";
	public const string SANFRANCISCO_UNITY_ADS_GOOGLEPLAY_VIDEO_REWARDS_ZONE = "TODO";
	
	public const string SANFRANCISCO_VUNGLE_GOOGLEPLAY_ID = "TODO";
	
	public const string SANFRANCISCO_AMAZON_APP_KEY = "TODO";
	public const string SANFRANCISCO_ADMOB_BANNER_AMAZON_ID = "TODO";
	public const string SANFRANCISCO_ADMOB_INTERSTITIAL_AMAZON_ID = "TODO";
	
	public const string SANFRANCISCO_ADCOLONY_AMAZON_APP_ID = "TODO";
	public const string SANFRANCISCO_ADCOLONY_AMAZON_ZONE_ID = "TODO";
	public const string SANFRANCISCO_ADCOLONY_AMAZON_ZONE_REWARDS_ID = "TODO";
	
	public const string SANFRANCISCO_UNITY_ADS_AMAZON_ID = "TODO";
	public const string SANFRANCISCO_UNITY_ADS_AMAZON_VIDEO_REWARDS_ZONE = "TODO";
	
	public const string SANFRANCISCO_VUNGLE_AMAZON_ID = "TODO";

	public const string SANFRANCISCO_ADMOB_BANNER_IOS_ID = "TODO";
	public const string SANFRANCISCO_ADMOB_INTERSTITIAL_IOS_ID = "TODO";
	
	public const string SANFRANCISCO_ADCOLONY_IOS_APP_ID = "TODO";
	public const string SANFRANCISCO_ADCOLONY_IOS_ZONE_ID = "TODO";
	public const string SANFRANCISCO_ADCOLONY_IOS_ZONE_REWARDS_ID = "TODO";
	
	public const string SANFRANCISCO_UNITY_ADS_IOS_ID = "TODO";
	public const string SANFRANCISCO_UNITY_ADS_IOS_VIDEO_REWARDS_ZONE = "TODO";
	
	public const string SANFRANCISCO_VUNGLE_IOS_ID = "TODO";
	
	public const string SANFRANCISCO_ADMOB_BANNER_WP8_ID = "";
	public const string SANFRANCISCO_ADMOB_INTERSTITIAL_WP8_ID = "TODO";
	public const string SANFRANCISCO_AD_UNIT_ID = "TODO";
	public const string SANFRANCISCO_APPLICATION_ID = "TODO";
	
	/// <summary>
	/// The San Francisco pack count is a literal, 3, spelled `SAN_FRANCISCO` with an underscore,
	/// unlike the block's other names.
	/// </summary>
	public const int TOTAL_PACKS_GAME_SAN_FRANCISCO = 3;
	public const string RATE_IOS_ID_SANFRANCISCO = "TODO";
	public const string RATE_GOOGLE_PLAY_ID_SANFRANCISCO = "TODO";
	public const string RATE_AMAZON_ID_SANFRANCISCO = "TODO";
	public const string RATE_WINDOWS_PHONE_ID_SANFRANCISCO = "TODO";
	
	public const string PRODUCT_NAME_GAME_SAN_FRANCISCO = "San Francisco";
	/// <summary>
	/// The purchase IDs below are this bundle identifier followed by the same suffixes used by the
	/// other games.
	/// </summary>
	public const string BUNDLE_IDENTIFIER_SANFRANCISCO = "com.aim.sanfrancisco";
	/// <summary>
	/// The daily reward sprite name and car ID are the same values as Game 0 (`Coche37Icon` and
	/// 25), set as separate literals, so changing Game 0 does not change these.
	/// </summary>
	public const string CAR_DAILY_REWARDS_SPRITE_NAME_SANFRANCISCO = "Coche37Icon";
	public const int CAR_DAILY_REWARDS_ID_SANFRANCISCO = 25;
	
	/// <summary>
	/// The remove-ads and offer IDs follow the shared pattern of bundle identifier plus
	/// `.removeads` or `.removeadsoffer`.
	/// </summary>
	public const string REMOVE_ADS_PURCHASE_ID_SANFRANCISCO = "com.aim.sanfrancisco.removeads"; 
	public const string REMOVE_ADS_OFFER_PURCHASE_ID_SANFRANCISCO = "com.aim.sanfrancisco.removeadsoffer"; 
	
	/// <summary>
	/// The five pack tiers use the same mini, small, medium, big and mega suffixes as the other
	/// games.
	/// </summary>
	public const string MINI_PACK_ID_SANFRANCISCO = "com.aim.sanfrancisco.minipack";
	public const string SMALL_PACK_ID_SANFRANCISCO = "com.aim.sanfrancisco.smallpack";
	public const string MEDIUM_PACK_ID_SANFRANCISCO = "com.aim.sanfrancisco.mediumpack";
	public const string BIG_PACK_ID_SANFRANCISCO = "com.aim.sanfrancisco.bigpack";
	public const string MEGA_PACK_ID_SANFRANCISCO = "com.aim.sanfrancisco.megapack";
	
	public const string SANFRANCISCO_LEADERBOARDID_GOOGLE_TRIAL_1 = "TODO";
	public const string SANFRANCISCO_LEADERBOARDID_GOOGLE_TRIAL_2 = "TODO";
	public const string SANFRANCISCO_LEADERBOARDID_GOOGLE_TRIAL_3 = "TODO";
	public const string SANFRANCISCO_LEADERBOARDID_GOOGLE_TRIAL_4 = "TODO";
	public const string SANFRANCISCO_LEADERBOARDID_GOOGLE_RADAR_1 = "TODO";
	public const string SANFRANCISCO_LEADERBOARDID_GOOGLE_RADAR_2 = "TODO";
	public const string SANFRANCISCO_LEADERBOARDID_GOOGLE_RADAR_3 = "TODO";
	public const string SANFRANCISCO_LEADERBOARDID_GOOGLE_RADAR_4 = "TODO";
	
	public const string SANFRANCISCO_LEADERBOARDID_IOS_TRIAL_1 = "TODO";
	public const string SANFRANCISCO_LEADERBOARDID_IOS_TRIAL_2 = "TODO";
	public const string SANFRANCISCO_LEADERBOARDID_IOS_TRIAL_3 = "TODO";
	public const string SANFRANCISCO_LEADERBOARDID_IOS_TRIAL_4 = "TODO";
	public const string SANFRANCISCO_LEADERBOARDID_IOS_RADAR_1 = "TODO";
	public const string SANFRANCISCO_LEADERBOARDID_IOS_RADAR_2 = "TODO";
	public const string SANFRANCISCO_LEADERBOARDID_IOS_RADAR_3 = "TODO";
	public const string SANFRANCISCO_LEADERBOARDID_IOS_RADAR_4 = "TODO";
	
	public const string SANFRANCISCO_FACEBOOK_ID = "TODO";
}
