/*
 * Exercises the Google Play social platform, the table that maps names to service ids, the cloud
 * save slots and the MiniJson helpers. The constructor resets the engine, the binding, the cloud
 * helper and the cached table, and subscribes to the plugin's result events, whose calls gather in
 * m_Sent. Dispose unsubscribes and restores the player settings and the shipped table file that
 * tests overwrite. Private CloudDataWrapper methods and GoogleResources statics are reached by
 * reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Google Play sign-in, achievements and scores, the id table, the cloud slots and the JSON helpers.
/// </summary>
public class GooglePlayTests : IDisposable
{
	#region Setup

	/// <summary>
	/// Tests overwrite this file; m_ShippedTable keeps its text for Dispose to write back.
	/// </summary>
	private static readonly string TABLE_PATH = Path.Combine( AppContext.BaseDirectory, "Resources", "AndroidResources", "AndroidResources.xml" );
	private static readonly string SMALL_TABLE = "<resources><string name=\"Win\">ACHIEVEMENT_ID_01</string><string name=\"Biohazard\">LEADERBOARD_ID_01</string></resources>";

	private readonly string m_ShippedTable = File.ReadAllText( TABLE_PATH );
	/// <summary>
	/// Environment settings are process-wide, so their prior values are kept for Dispose.
	/// </summary>
	private readonly string m_PlayerId = Environment.GetEnvironmentVariable( GoogleGamesBinding.PLAYER_ID_SETTING );
	private readonly string m_PlayerName = Environment.GetEnvironmentVariable( GoogleGamesBinding.PLAYER_NAME_SETTING );

	/// <summary>
	/// What reached the plugin's result events: the status and the achievement or leaderboard id.
	/// </summary>
	private readonly List<string> m_Sent = new List<string>();

	public GooglePlayTests()
	{
		Engine.Reset();
		GoogleGamesBinding.Reset();
		GoogleCloudPlayerPrefsHelper.Reset();
		ResetTable();
		GoogleGamesManager.OnAchievementUpdated += OnAchievementUpdated;
		GoogleGamesManager.OnScoreSubmitted += OnScoreSubmitted;
	}

	public void Dispose()
	{
		GoogleGamesManager.OnAchievementUpdated -= OnAchievementUpdated;
		GoogleGamesManager.OnScoreSubmitted -= OnScoreSubmitted;
		Environment.SetEnvironmentVariable( GoogleGamesBinding.PLAYER_ID_SETTING, m_PlayerId );
		Environment.SetEnvironmentVariable( GoogleGamesBinding.PLAYER_NAME_SETTING, m_PlayerName );
		File.WriteAllText( TABLE_PATH, m_ShippedTable );
		ResetTable();
	}

	/// <summary>
	/// The table is read once a run: each test starts as a new run.
	/// </summary>
	private static void ResetTable()
	{
		// Clearing both the ready flag and the cached entries makes the next lookup read the file
		// again.
		typeof( GoogleResources ).GetField( "m_IsTableReady", BindingFlags.NonPublic | BindingFlags.Static ).SetValue( null, false );
		((Dictionary<string, string>) typeof( GoogleResources ).GetField( "m_ResourceTable", BindingFlags.NonPublic | BindingFlags.Static ).GetValue( null )).Clear();
	}

	private void OnAchievementUpdated( int inStatus, string inId )
	{
		m_Sent.Add( inStatus + " " + inId );
	}

	private void OnScoreSubmitted( int inStatus, GoogleSubmitScoreResult inResult )
	{
		// Score lines add the submitted score after the board id.
		m_Sent.Add( inStatus + " " + inResult.leaderboardId + " " + inResult.score );
	}

	/// <summary>
	/// The game's platform made active and signed in as the player that the setting names.
	/// </summary>
	private static void SignIn()
	{
		Environment.SetEnvironmentVariable( GoogleGamesBinding.PLAYER_ID_SETTING, "player-1" );
		Social.Active = new GooglePlaySocialPlatform();
		// The null callback means sign-in runs here only for its effect.
		Social.Active.localUser.Authenticate( null );
	}

	private static void WriteTable( string inXml )
	{
		File.WriteAllText( TABLE_PATH, inXml );
	}

	private static object Cloud( string inMethod, params object[] inArgs )
	{
		// Finds the non-public static by name and returns its result boxed, so an int or bool
		// comes back as object.
		return typeof( CloudDataWrapper ).GetMethod( inMethod, BindingFlags.NonPublic | BindingFlags.Static ).Invoke( null, inArgs );
	}

	#endregion

	#region Jobs

	[Fact]
	public void Authenticate_SignsInThePlayerThatTheSettingNames()
	{
		Environment.SetEnvironmentVariable( GoogleGamesBinding.PLAYER_ID_SETTING, "player-1" );
		Environment.SetEnvironmentVariable( GoogleGamesBinding.PLAYER_NAME_SETTING, "Ada" );
		Social.Active = new GooglePlaySocialPlatform();
		bool? result = null;

		Social.Active.localUser.Authenticate( ok => result = ok );

		Assert.True( result );
		Assert.True( Social.Active.localUser.authenticated );
		Assert.Equal( "player-1", Social.Active.localUser.id );
		Assert.Equal( "Ada", Social.Active.localUser.userName );
	}

	[Fact]
	public void ReportProgress_UnlocksTheAchievementByItsTableId()
	{
		SignIn();
		bool? result = null;

		// The shipped table maps ZL03_Success85 to ACHIEVEMENT_ID_18, and status 0 goes with the
		// true callback.
		Social.Active.ReportProgress( AchievementDefs.ID.ZL03_Success85.ToString(), 100.0, ok => result = ok );

		Assert.True( result );
		Assert.Equal( new[] { "0 ACHIEVEMENT_ID_18" }, m_Sent );
	}

	[Fact]
	public void ReportScore_SubmitsToTheBoardAndCallsBack()
	{
		WriteTable( SMALL_TABLE );
		SignIn();
		bool? result = null;

		// Biohazard resolves through the small table, and the event carries its board id and the
		// score.
		Social.Active.ReportScore( 1200, "Biohazard", ok => result = ok );

		Assert.True( result );
		Assert.Equal( new[] { "0 LEADERBOARD_ID_01 1200" }, m_Sent );
	}

	[Fact]
	public void ShowUIs_OpenTheServiceScreens()
	{
		Social.Active = new GooglePlaySocialPlatform();

		Social.Active.ShowAchievementsUI();
		Assert.Equal( "achievements", GoogleGamesBinding.LastShownUI );
		Social.Active.ShowLeaderboardUI();
		Assert.Equal( "leaderboards", GoogleGamesBinding.LastShownUI );
	}

	[Fact]
	public void GetResource_HasEveryAchievementInAnyCase()
	{
		// Every AchievementDefs.ID must resolve. The lookups below match names in any case and
		// give empty for app_id and for unknown names, with nothing logged.
		foreach ( AchievementDefs.ID id in Enum.GetValues( typeof( AchievementDefs.ID ) ) )
		{
			Assert.NotEqual( string.Empty, GoogleResources.GetResource( id.ToString() ) );
		}
		Assert.Equal( "ACHIEVEMENT_ID_18", GoogleResources.GetResource( "zl03_SUCCESS85" ) );
		Assert.Equal( string.Empty, GoogleResources.GetResource( "app_id" ) );
		Assert.Equal( string.Empty, GoogleResources.GetResource( "NoSuchName" ) );
		Assert.Empty( Engine.LoggedErrors );
	}

	[Fact]
	public void CloudData_KeepsKeysInTheirSlotAndSavesAllSlots()
	{
		// The SLOT_IDn prefix picks slot n - 1, so SLOT_ID2 keys land in slot 1 and SLOT_ID3 keys
		// in slot 2. Deleting SLOT_ID3_Gone before Save leaves only the speed in slot 2's saved
		// JSON, and slot 0 is saved though no key went there.
		Cloud( "SetString", "SLOT_ID1_Name", "Ada" );
		Cloud( "SetInt", "SLOT_ID2_Volume", 7 );
		Cloud( "SetFloat", "SLOT_ID3_Speed", 0.5f );
		Cloud( "SetInt", "SLOT_ID3_Gone", 1 );
		Cloud( "DeleteKey", "SLOT_ID3_Gone" );
		Cloud( "Save" );

		Assert.Equal( "Ada", Cloud( "GetString", "SLOT_ID1_Name", "" ) );
		Assert.Equal( 7, Cloud( "GetInt", "SLOT_ID2_Volume", 0 ) );
		Assert.Equal( 0.5f, Cloud( "GetFloat", "SLOT_ID3_Speed", 0f ) );
		Assert.Equal( false, Cloud( "HasKey", "SLOT_ID3_Gone" ) );
		Assert.True( GoogleCloudPlayerPrefsHelper.HasKey( 1, "SLOT_ID2_Volume" ) );
		Assert.Equal( "{\"SLOT_ID3_Speed\":0.5}", GoogleCloudPlayerPrefsHelper.GetSavedSlot( 2 ) );
		Assert.NotNull( GoogleCloudPlayerPrefsHelper.GetSavedSlot( 0 ) );
	}

	[Fact]
	public void MiniJsonExtensions_GiveHashtablesAndArrayLists()
	{
		Hashtable table = new Hashtable { { "name", "Ada" }, { "score", 3 } };
		Hashtable back = table.toJson().hashtableFromJson();
		Dictionary<string, string> pairs = new Dictionary<string, string> { { "a", "b" } };

		Assert.Equal( "Ada", back[ "name" ] );
		// JSON numbers come back as double, so 3 returns as 3.0; for array text, hashtableFromJson
		// gives null.
		Assert.Equal( 3.0, back[ "score" ] );
		Assert.Equal( "b", pairs.toJson().hashtableFromJson()[ "a" ] );
		Assert.Equal( new ArrayList { 1.0, "a" }, "[1,\"a\"]".arrayListFromJson() );
		Assert.Null( "[1]".hashtableFromJson() );
	}

	#endregion

	#region Rules

	[Fact]
	public void Authenticate_WithNoPlayerSet_CallsBackFalse()
	{
		Environment.SetEnvironmentVariable( GoogleGamesBinding.PLAYER_ID_SETTING, null );
		Social.Active = new GooglePlaySocialPlatform();
		bool? result = null;

		// With the id setting removed, the callback gets false and the id stays empty.
		Social.Active.localUser.Authenticate( ok => result = ok );

		Assert.False( result );
		Assert.False( Social.Active.localUser.authenticated );
		Assert.Equal( string.Empty, Social.Active.localUser.id );
	}

	[Fact]
	public void NameWithNoId_CallsBackFalseAndSendsNothing()
	{
		SignIn();
		List<bool> results = new List<bool>();

		// Names missing from the table call back false and reach no plugin event, and null
		// callbacks are accepted.
		Social.Active.ReportProgress( "NoSuchAchievement", 100.0, results.Add );
		Social.Active.ReportScore( 1, "NoSuchBoard", results.Add );
		Social.Active.ReportProgress( "NoSuchAchievement", 100.0, null );
		Social.Active.ReportScore( 1, "NoSuchBoard", null );

		Assert.Equal( new[] { false, false }, results );
		Assert.Empty( m_Sent );
	}

	[Fact]
	public void ErrorStatus_CallsBackFalse()
	{
		WriteTable( SMALL_TABLE );
		Social.Active = new GooglePlaySocialPlatform();
		List<bool> results = new List<bool>();

		// Not signed in: the service answers with an error code.
		Social.Active.ReportProgress( "Win", 100.0, results.Add );
		Social.Active.ReportScore( 1, "Biohazard", results.Add );

		// Status 2 still reaches the events with the ids, and both callbacks get false.
		Assert.Equal( new[] { "2 ACHIEVEMENT_ID_01", "2 LEADERBOARD_ID_01 1" }, m_Sent );
		Assert.Equal( new[] { false, false }, results );
	}

	[Fact]
	public void CloudSlot_ComesFromThePrefixInAnyCase_ElseSlot0()
	{
		// The prefix matches in any case; keys without it, even ones shorter than it, go to slot
		// 0.
		Cloud( "SetInt", "slot_id3_volume", 1 );
		Cloud( "SetInt", "Volume", 1 );
		Cloud( "SetInt", "S", 1 );

		Assert.True( GoogleCloudPlayerPrefsHelper.HasKey( 2, "slot_id3_volume" ) );
		Assert.True( GoogleCloudPlayerPrefsHelper.HasKey( 0, "Volume" ) );
		Assert.True( GoogleCloudPlayerPrefsHelper.HasKey( 0, "S" ) );
	}

	[Fact]
	public void BadTable_IsLogged_AndRetriedUntilItLoads()
	{
		WriteTable( "<resources><string name=\"Win\">ACHIEVEMENT_ID_01</string><string>no name</string></resources>" );
		// A string element with no name attribute logs one error, and the lookup comes back empty.
		Assert.Equal( string.Empty, GoogleResources.GetResource( "Biohazard" ) );
		Assert.Single( Engine.LoggedErrors );

		WriteTable( SMALL_TABLE );
		// Drops the asset already loaded, so the next lookup reads the file again.
		Engine.Reset();

		// Once the file is valid, the lookup finds the board and logs nothing new.
		Assert.Equal( "LEADERBOARD_ID_01", GoogleResources.GetResource( "Biohazard" ) );
		Assert.Empty( Engine.LoggedErrors );
	}

	#endregion
}
