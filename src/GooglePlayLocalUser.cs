/*
 * Holds a local player's sign-in state, id and display name for Unity's social API. The fields
 * start unset and change only through the Set methods, which GooglePlaySocialPlatform calls with
 * each sign-in result, clearing the id and name to empty strings on failure. Friends, age, state
 * and image throw NotImplementedException.
 */
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GooglePlayLocalUser : ILocalUser
{
	public GooglePlayLocalUser() {}

	#region State

	private bool m_IsAuthenticated;
	private string m_UserName;
	private string m_UserId;

	#endregion

	#region ILocalUser

	public void Authenticate( Action<bool> callback )
	{
		// Passes this instance to the active platform, and GooglePlaySocialPlatform throws unless
		// it is the same object that platform created.
		Social.Active.Authenticate( this, callback );
	}

	public bool authenticated
	{
		get
		{
			return m_IsAuthenticated;
		}
	}

	public IUserProfile[] friends
	{
		get
		{
			throw new NotImplementedException();
		}
	}

	public bool underage
	{
		get
		{
			throw new NotImplementedException();
		}
	}
	
	public void LoadFriends( Action<bool> callback )
	{
		throw new NotImplementedException();
	}

	#endregion

	#region IUserProfile

	public string userName
	{
		get
		{
			return m_UserName;
		}
	}

	public string id
	{
		get
		{
			return m_UserId;
		}
	}

	public bool isFriend
	{
		get
		{
			throw new NotImplementedException();
		}
	}

	public UserState state
	{
		get
		{
			throw new NotImplementedException();
		}
	}

	public Texture2D image
	{
		get
		{
			throw new NotImplementedException();
		}
	}

	#endregion

	#region Helper methods

	public void SetIsAuthenticated( bool inIsAuthenticated )
	{
		m_IsAuthenticated = inIsAuthenticated;
	}

	public void SetUserName( string inUserName )
	{
		m_UserName = inUserName;
	}

	public void SetUserID( string inUserID )
	{
		m_UserId = inUserID;
	}

	#endregion
}
