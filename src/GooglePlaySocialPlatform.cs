using System;

using UnityEngine.SocialPlatforms;

using System.Collections.Generic;

/// <summary>
/// Adapts the Google games plugin to Unity's ISocialPlatform. Results arrive later as
/// GoogleGamesManager events, which are matched here to the callbacks the caller passed in.
/// </summary>
public class GooglePlaySocialPlatform : ISocialPlatform
{
    #region State
    
    private GooglePlayLocalUser m_LocalUser;

    private Action<bool> m_AuthenticatedCallback;
    /// <summary>
    /// Only one score callback is held. Every score result event calls whichever is current, and it
    /// is never cleared.
    /// </summary>
    private Action<bool> m_ScoreSubmittedCallback;
    /// <summary>
    /// Keyed by the resolved achievement id. A second report for the same achievement before its
    /// result arrives replaces the first callback, which is then never called.
    /// </summary>
    private Dictionary<string, Action<bool>> m_AchievementSubmittedCallbacks = new Dictionary<string, Action<bool>>();
    
    #endregion

    #region ISocialPlatform

    public GooglePlaySocialPlatform()
    {
        m_LocalUser = new GooglePlayLocalUser();

        // Results of sign-in, score and achievement calls reach this class only through these
        // events.
        GoogleGamesManager.OnSignInSucceeded += OnSignInSucceeded;
        GoogleGamesManager.OnSignInFailed += OnSignInFailed;
        GoogleGamesManager.OnScoreSubmitted += OnScoreSubmitted;
        GoogleGamesManager.OnAchievementUpdated += OnAchievementUpdated;
    }
    
    public ILocalUser localUser
    {
        get
        {
            return m_LocalUser;
        }
    }

    public void ShowAchievementsUI()
    {
        GoogleGamesBinding.DoShowAllAchievements();
    }

    public void ShowLeaderboardUI()
    {
        GoogleGamesBinding.DoShowAllLeaderboards();
    }

    public IAchievement CreateAchievement()
    {
        throw new NotImplementedException();
    }

    public ILeaderboard CreateLeaderboard()
    {
        throw new NotImplementedException();
    }

    public bool GetLoading( ILeaderboard board )
    {
        throw new NotImplementedException();
    }
    
    // functions left unimplemented... ///////////////

    public void LoadAchievementDescriptions( Action<IAchievementDescription[]> callback )
    {
        throw new NotImplementedException();
    }

    public void LoadAchievements( Action<IAchievement[]> callback )
    {
        throw new NotImplementedException();
    }

    public void LoadFriends( ILocalUser user, Action<bool> callback )
    {
        throw new NotImplementedException();
    }

    public void LoadScores( ILeaderboard board, Action<bool> callback )
    {
        throw new NotImplementedException();
    }

    public void LoadScores( string leaderboardID, Action<IScore[]> callback )
    {
        throw new NotImplementedException();
    }

    public void LoadUsers( string[] userIDs, Action<IUserProfile[]> callback )
    {
        throw new NotImplementedException();
    }
    
    public void ReportProgress( string inAchievementID, double progress, Action<bool> callback )
    {
		// done by design: this is an unnecessary extra step, but allows us to stay decoupled...
		string achID = GetAchievementID( inAchievementID );

		// when platform could not resolve the achievement in the resource table, it is calculated to empty string and the callback will fail.
		if ( achID == string.Empty )
		{
			if ( callback != null )
				callback( false );
			return;
		}
        
        // Stored before the unlock is sent, so the result event finds it whenever it is raised.
        m_AchievementSubmittedCallbacks[ achID ] = callback;
		GoogleGamesBinding.DoUnlockAchievementImmediate( achID );
    }

	// convert a string passed in by the game-code to an achievement string from the ID list.
	private string GetAchievementID( string inAchievementID )
	{
		return GoogleResources.GetResource( inAchievementID );
	}
  
    public void ReportScore( long inScore, string inBoard, Action<bool> callback )
    {
        // Replaced on every call, including calls whose board does not resolve.
        m_ScoreSubmittedCallback = callback;

		// done by design: this is an unnecessary extra step, but allows us to stay decoupled...
		string boardID = GetLeaderboardID( inBoard );

		// when platform could not resolve the board in the resource table, it is calculated to empty string and the callback will fail.
		if ( boardID == string.Empty )
		{
			if ( callback != null )
				callback( false );
			return;
		}

        GoogleGamesBinding.DoSubmitScoreImmediate( boardID, inScore );
    }

	// convert a string passed in by the game-code to a leaderboard string from the ID list.
	private string GetLeaderboardID( string inBoardID )
	{
		return GoogleResources.GetResource( inBoardID );
	}

    ~GooglePlaySocialPlatform()
    {
        GoogleGamesManager.OnSignInSucceeded -= OnSignInSucceeded;
        GoogleGamesManager.OnSignInFailed -= OnSignInFailed;
        GoogleGamesManager.OnScoreSubmitted -= OnScoreSubmitted;
        GoogleGamesManager.OnAchievementUpdated -= OnAchievementUpdated;
    }

    #endregion

    #region Authentication
    
    public void Authenticate( ILocalUser inUser, Action<bool> callback )
    {
        // Only this platform's own user object is accepted. A null user fails the type test, and
        // the cast below cannot fail after these checks.
        if ( (inUser is GooglePlayLocalUser == false) || inUser == null )
        {
            throw new Exception( "Invalid User Type!" );
        }
        if ( inUser != m_LocalUser )
        {
            throw new Exception( "User doesn't match! " + inUser + " | " + m_LocalUser );
        }

        m_LocalUser = (GooglePlayLocalUser)inUser;
        m_AuthenticatedCallback = callback;
        // If the plugin is already signed in, no sign-in event will follow, so the user is filled
        // in and the callback run directly.
        bool signedIn = GoogleGamesBinding.GetIsSignedIn();

        if ( signedIn == false )
        {
            GoogleGamesBinding.DoSignIn();
        }
        else 
        {
            HandleSigning( true );
        }
    }
    
    #endregion
    #region Handle Signing
    
	// SUCCESS
    private void OnSignInSucceeded()
    {
        HandleSigning( true );
    }

	// FAILURE
    private void OnSignInFailed()
    {
        HandleSigning( false );
    }

    /// <summary>
    /// The user is updated before the callback runs, so the callback sees the new state. Sign-in
    /// events with no pending Authenticate still update the user.
    /// </summary>
    private void HandleSigning( bool inSuccess )
    {
        m_LocalUser.SetIsAuthenticated( inSuccess );
        m_LocalUser.SetUserID( inSuccess ? GoogleGamesBinding.GetCurrentPlayerId() : string.Empty );
        m_LocalUser.SetUserName( inSuccess ? GoogleGamesBinding.GetCurrentPlayerDisplayName() : string.Empty );

        // Invoke callback and set to null because it's only supposed to be called once.
        if ( m_AuthenticatedCallback == null )
        {
            return;
        }

        m_AuthenticatedCallback.Invoke( inSuccess );
        m_AuthenticatedCallback = null;
    }
    #endregion

    #region Achievement System

    private void OnAchievementUpdated( int a_StatusCode, string a_AchievementId )
    {
		Action<bool> callbackAchievement;
        bool hasCallback = m_AchievementSubmittedCallbacks.TryGetValue( a_AchievementId, out callbackAchievement );

        // Events for achievements not reported through this class are ignored. An entry stored
        // with a null callback is ignored too and stays in the map.
        if ( hasCallback == false || callbackAchievement == null )
        {
            return;
        }

		// Only a status code of zero counts as success. The entry is removed only after the
		// callback returns.
		callbackAchievement( ( a_StatusCode == 0 ) );

        m_AchievementSubmittedCallbacks.Remove( a_AchievementId );
    }
    #endregion

    #region Leaderboard System
    private void OnScoreSubmitted( int a_StatusCode, GoogleSubmitScoreResult a_SubmitScoreResult )
    {
		// not yet found a use for submit scoreresult.
        bool success = a_StatusCode == 0;

        if ( m_ScoreSubmittedCallback != null )
        {
            m_ScoreSubmittedCallback( success );
        }
    }
    #endregion
}
