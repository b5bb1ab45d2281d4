// Stand-in for Facebook.Unity (Facebook SDK): the sign-in token. Nobody is ever signed in here.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
	public partial class AccessToken
	{
		/// <summary>Always null: the stand-in never signs anyone in.</summary>
		public static AccessToken CurrentAccessToken { get; }

		public string TokenString { get; }
		public DateTime ExpirationTime { get; }
		public IEnumerable<string> Permissions { get; }
		public string UserId { get; }
		public DateTime? LastRefresh { get; }
	}
}
