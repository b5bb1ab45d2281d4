// Stand-in for the Helpshift customer-support SDK: no network, no UI; every call is recorded in SdkCalls.Log.
using System.Collections.Generic;

namespace Helpshift
{
	public partial class HelpshiftUser { }

	public partial class HelpshiftSdk
	{
		static HelpshiftSdk instance;

		public static HelpshiftSdk getInstance()
		{
			if (instance == null) instance = new HelpshiftSdk();
			return instance;
		}

		static void Record(string method, params object[] args) { SdkCalls.Record("HelpshiftSdk", method, args); }

		public void install() { Record("install"); }
		public void install(string apiKey, string domainName, string appId) { Record("install", apiKey, domainName, appId); }
		public void install(string apiKey, string domainName, string appId, Dictionary<string, object> config) { Record("install", apiKey, domainName, appId, config); }
		/// <summary>
		/// The real SDK answers this by calling back the listener set up through registerDelegates
		/// with the unread count. This stub never calls back, so nothing that waits for the count
		/// is ever told.
		/// </summary>
		public void requestUnreadMessagesCount(bool isAsync) { Record("requestUnreadMessagesCount", isAsync); }
		public void login(HelpshiftUser user) { Record("login", user); }
		public void login(string identifier, string name, string email) { Record("login", identifier, name, email); }
		public void clearAnonymousUser() { Record("clearAnonymousUser"); }
		public void logout() { Record("logout"); }
		public void registerDeviceToken(string deviceToken) { Record("registerDeviceToken", deviceToken); }
		public void leaveBreadCrumb(string breadCrumb) { Record("leaveBreadCrumb", breadCrumb); }
		public void clearBreadCrumbs() { Record("clearBreadCrumbs"); }
		public void showConversation() { Record("showConversation"); }
		public void showConversation(Dictionary<string, object> configMap) { Record("showConversation", configMap); }
		public void showConversationWithMeta(Dictionary<string, object> configMap) { Record("showConversationWithMeta", configMap); }
		public void showFAQSection(string sectionPublishId) { Record("showFAQSection", sectionPublishId); }
		public void showFAQSection(string sectionPublishId, Dictionary<string, object> configMap) { Record("showFAQSection", sectionPublishId, configMap); }
		public void showFAQSectionWithMeta(string sectionPublishId, Dictionary<string, object> configMap) { Record("showFAQSectionWithMeta", sectionPublishId, configMap); }
		public void showSingleFAQ(string questionPublishId) { Record("showSingleFAQ", questionPublishId); }
		public void showSingleFAQ(string questionPublishId, Dictionary<string, object> configMap) { Record("showSingleFAQ", questionPublishId, configMap); }
		public void showSingleFAQWithMeta(string questionPublishId, Dictionary<string, object> configMap) { Record("showSingleFAQWithMeta", questionPublishId, configMap); }
		public void showFAQs() { Record("showFAQs"); }
		public void showFAQs(Dictionary<string, object> configMap) { Record("showFAQs", configMap); }
		public void showFAQsWithMeta(Dictionary<string, object> configMap) { Record("showFAQsWithMeta", configMap); }
		public void updateMetaData(Dictionary<string, object> metaData) { Record("updateMetaData", metaData); }
		public void handlePushNotification(Dictionary<string, object> pushNotificationData) { Record("handlePushNotification", pushNotificationData); }
		public void showAlertToRateAppWithURL(string url) { Record("showAlertToRateAppWithURL", url); }
		public void setSDKLanguage(string locale) { Record("setSDKLanguage", locale); }
		public void registerDelegates() { Record("registerDelegates"); }
		public void showDynamicForm(string title, Dictionary<string, object>[] flows) { Record("showDynamicForm", title, flows); }
		public void onApplicationQuit() { Record("onApplicationQuit"); }
		public void checkIfConversationActive() { Record("checkIfConversationActive"); }
	}
}
