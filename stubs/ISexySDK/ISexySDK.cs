// Stand-in for the channel SDK bridge (login, pay, roles, toolbar, user centre, share): every call is recorded in
// SdkCalls.Log; nobody is logged in and pay never reports success.
using System.Collections.Generic;

public partial class ISexySDK
{
	static void Record(string method, params object[] args) { SdkCalls.Record("ISexySDK", method, args); }

	public static void init() { Record("init"); }
	public static void login() { Record("login"); }
	public static void logout() { Record("logout"); }
	public static void pay(Dictionary<string, string> payInfo, Dictionary<string, string> roleInfo) { Record("pay", payInfo, roleInfo); }
	public static void createRole(Dictionary<string, string> roleInfo) { Record("createRole", roleInfo); }
	public static void enterGame(Dictionary<string, string> roleInfo) { Record("enterGame", roleInfo); }
	public static void updateRoleInfo(Dictionary<string, string> roleInfo) { Record("updateRoleInfo", roleInfo); }
	public static void exitGame() { Record("exitGame"); }
	public static void exitGameDirectly() { Record("exitGameDirectly"); }
	public static void showToolbar() { Record("showToolbar"); }
	public static void hideToolbar() { Record("hideToolbar"); }
	public static void enterUserCenter() { Record("enterUserCenter"); }
	public static void enterBBS() { Record("enterBBS"); }
	public static void enterCustomer() { Record("enterCustomer"); }
	public static string getUserId() { Record("getUserId"); return ""; }
	public static int getChannelType() { Record("getChannelType"); return 0; }
	public static bool isFuctionSupport(int type) { Record("isFuctionSupport", type); return false; }
	public static string getConfigValue(string key) { Record("getConfigValue", key); return ""; }
	public static void pauseGame() { Record("pauseGame"); }
	public static void resumeGame() { Record("resumeGame"); }
	public static void enterYunKeFuCenter(Dictionary<string, string> info) { Record("enterYunKeFuCenter", info); }
	public static void callSDKShare(Dictionary<string, string> info) { Record("callSDKShare", info); }
}
