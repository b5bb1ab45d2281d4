/// <summary>
/// The game's Facebook wrapper: only its callback types are referenced (DelegateFactory).
/// </summary>
public class FaceBookSDK
{
	public delegate void OnFBLoginSucced(Facebook.Unity.AccessToken token);
	public delegate void OnFBLoginFaild(bool cancelled, string error);
	public delegate void OnFBShareLinkSucced(string postId);
	public delegate void OnFBShareLinkFaild(bool cancelled, string error);
	public delegate void OnGotFBMyInfo(string json);
	public delegate void OnGotFBFriendInGame(string json);
	public delegate void OnFBInvitedSucceed(string json);
}
