// Stand-in for Facebook.Unity (Facebook SDK): the sign-in token. Nobody is ever signed in here.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
	public partial class AccessToken
	{
		/// <summary>Always null: the stand-in never signs anyone in.</summary>
		public static AccessToken CurrentAccessToken { get; private set; }

		public string TokenString { get; private set; }
		public DateTime ExpirationTime { get; private set; }
		public IEnumerable<string> Permissions { get; private set; }
		public string UserId { get; private set; }
		public DateTime? LastRefresh { get; private set; }

		public AccessToken(string tokenString, string userId, DateTime expirationTime, IEnumerable<string> permissions, DateTime? lastRefresh)
		{
			TokenString = tokenString;
			UserId = userId;
			ExpirationTime = expirationTime;
			Permissions = permissions;
			LastRefresh = lastRefresh;
		}

		public override string ToString()
		{
			return "AccessToken(UserId=" + UserId + ", ExpirationTime=" + ExpirationTime + ")";
		}
	}
}
