/*
 * Fills the delegate registries for a fixed list of 114 delegate types, each listed once in each
 * of four blocks, in the same order. The first block maps each exact Type object to a
 * DelegateCreate built from a factory method, for callers that hold only a Type at run time. The
 * next three blocks hand the same factory's methods to the generic DelegateTraits<T>,
 * TypeTraits<T> and StackTraits<T>, where each closed T keeps its own settings. A type's creator,
 * Check_ and Push_ methods share one flattened name, and the type is fully wired only when all
 * four of its entries exist.
 */
using System;
using LuaInterface;
using Object=UnityEngine.Object;

#pragma warning disable 414
public partial class DelegateFactory
{
	/// <summary>
	/// Must run before anything relies on these tables, since nothing here fills itself lazily.
	/// dict has to exist already, because Clear is called on it with no null check. factory must
	/// also be available, because every line binds one of its methods into a delegate as it runs.
	/// The Clear covers a second run for the dictionary, and the three generic blocks are simply
	/// handed the same methods again.
	/// </summary>
	public static void Register()
	{
		// Clearing first lets Register run again on a later startup without stale entries. Add
		// throws on a key the dictionary already holds, so without this clear a second call would
		// fail on the first entry.
		dict.Clear();
		// Keys are exact closed Type objects, so a lookup for a delegate type works only if that
		// exact type is listed here. Action<int> and UnityAction<int> are separate keys even
		// though their signatures match. Listing the same type twice in this block throws when the
		// second Add runs and stops the rest of registration.
		dict.Add(typeof(System.Action), new DelegateCreate(factory.System_Action));
		// UnityAction and System.Action both take no arguments and return nothing, yet each has
		// its own creator, System_Action and UnityEngine_Events_UnityAction. It therefore needs
		// its own line in all four blocks, and dropping one of the pair leaves that type
		// unregistered even while the other works.
		dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateCreate(factory.UnityEngine_Events_UnityAction));
		// The factory method names flatten the full type name. Dots become underscores and each
		// System generic argument is written as its C# keyword. So System.Predicate<System.Int32>
		// becomes System_Predicate_int, with Check_System_Predicate_int and
		// Push_System_Predicate_int in the later blocks. Following this rule when adding a type
		// keeps the four blocks easy to match by eye.
		dict.Add(typeof(System.Predicate<System.Int32>), new DelegateCreate(factory.System_Predicate_int));
		dict.Add(typeof(System.Action<System.Int32>), new DelegateCreate(factory.System_Action_int));
		// Comparison<int> and Predicate<int> share their argument type but not their shape: two
		// ints returning int against one int returning bool. Each therefore has its own creator,
		// checker and pusher rather than sharing one.
		dict.Add(typeof(System.Comparison<System.Int32>), new DelegateCreate(factory.System_Comparison_int));
		// For Func the last type argument is the return type, so Func<int,int> takes one int and
		// returns an int. Its name System_Func_int_int lists the arguments in declaration order
		// with the return type last, the same order as inside the angle brackets.
		dict.Add(typeof(System.Func<System.Int32,System.Int32>), new DelegateCreate(factory.System_Func_int_int));
		// The DOTween getter and setter delegates come in pairs, one pair per value type. The
		// types are float, double, int, uint, long, ulong, string, Vector2, Vector3, Vector4,
		// Quaternion, Color, Rect and RectOffset, giving fourteen pairs or twenty-eight entries. A
		// getter returns a value of its type and a setter takes one, so the two halves cannot
		// share a creator even though they name the same type argument.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Single>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Single>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
		// typeof(System.Double) and typeof(double) denote the same Type object, because double is
		// only the C# alias. A lookup written with either spelling finds this entry, while the
		// factory name uses the keyword form, double.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Double>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Double>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
		// DOGetter<int> and DOGetter<uint> are different closed types, so a uint getter is never
		// served by the int entry. Long against ulong, two pairs further on, works the same way,
		// so each signedness needs its own line in every block.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int32>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int32>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
		// Int64 and UInt64 appear as long and ulong in the names, mirroring the int and uint pair
		// before them. The getter line always comes directly before its setter, in this block and
		// in the three that follow.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int64>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int64>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
		// String is the only reference-type argument among the first seven DOTween pairs. Type
		// identity still decides the lookup, so DOGetter<string> has no link to DOGetter<object>
		// or any other closed form.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<System.String>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<System.String>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
		// Unity value types keep their namespace in the flattened name, so UnityEngine.Vector2
		// yields DG_Tweening_Core_DOGetter_UnityEngine_Vector2. Only the System primitives and
		// string are shortened to keywords.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
		// Quaternion and Color follow the same getter-then-setter pattern. Leaving one half of a
		// pair out of any block leaves that closed type without the entry, while its partner keeps
		// working, so the mistake shows up only when that exact delegate type is used.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
		// RectOffset ends the run of DOTween pairs. The entries that follow are delegate types
		// nested inside Unity classes.
		dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
		dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
		// A delegate declared inside a class is written Outer.Inner in typeof. The dot between the
		// outer and inner type becomes an underscore like any namespace dot, so
		// Camera.CameraCallback gives UnityEngine_Camera_CameraCallback.
		dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
		// The three Application callbacks are separate nested types, each with its own key and its
		// own creator, even though they share one outer class.
		dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
		dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
		dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateCreate(factory.UnityEngine_Application_LogCallback));
		// AudioClip declares two nested delegates, PCMReaderCallback and PCMSetPositionCallback.
		// They are distinct types, so each gets its own key and its own creator, checker and
		// pusher.
		dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
		dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
		// Action closed over a Unity class works the same way as over a primitive. The key is the
		// exact Action<AsyncOperation> Type, and the name keeps the argument's namespace:
		// System_Action_UnityEngine_AsyncOperation.
		dict.Add(typeof(System.Action<UnityEngine.AsyncOperation>), new DelegateCreate(factory.System_Action_UnityEngine_AsyncOperation));
		// Project delegate types from ZenreLor follow. Each key must still resolve when this
		// file compiles, so renaming or removing one of these types means editing all four blocks
		// together.
		dict.Add(typeof(ZenreLor.SKAsset.AsyncCreateEndCall), new DelegateCreate(factory.ZenreLor_SKAsset_AsyncCreateEndCall));
		// AsyncCreateEndCall and AsyncCreateAssetsEndCall are nested in different outer classes,
		// so they are separate keys with separate creators, and each is listed in all four blocks
		// on its own.
		dict.Add(typeof(ZenreLor.SKAssetManager.AsyncCreateAssetsEndCall), new DelegateCreate(factory.ZenreLor_SKAssetManager_AsyncCreateAssetsEndCall));
		// An Action closed over a project class carries the argument's full namespace in its
		// creator name. Renaming that argument type therefore changes the key and the method name
		// together.
		dict.Add(typeof(System.Action<ZenreLor.SKAssetsRequest>), new DelegateCreate(factory.System_Action_ZenreLor_SKAssetsRequest));
		dict.Add(typeof(ZenreLor.SKDestroySelf.DestroySelfCall), new DelegateCreate(factory.ZenreLor_SKDestroySelf_DestroySelfCall));
		dict.Add(typeof(ZenreLor.SKDownload.DownloadProcessCall), new DelegateCreate(factory.ZenreLor_SKDownload_DownloadProcessCall));
		dict.Add(typeof(ZenreLor.SKDownload.CompletedCall), new DelegateCreate(factory.ZenreLor_SKDownload_CompletedCall));
		dict.Add(typeof(ZenreLor.SKEventListener.EventCallBack), new DelegateCreate(factory.ZenreLor_SKEventListener_EventCallBack));
		// This DecodeDelegate and the one nested in XYNetwork later in this block share a short
		// name but sit in different outer types and namespaces. Both keys coexist, and their
		// flattened names differ only in the prefix taken from those enclosing names.
		dict.Add(typeof(ZenreLor.SKNetwork.DecodeDelegate), new DelegateCreate(factory.ZenreLor_SKNetwork_DecodeDelegate));
		// The underscore inside SKNetwork_Socket belongs to the type name and passes unchanged
		// into the factory name. From a flattened name alone you cannot tell which underscores
		// were dots, so read the typeof when matching lines across blocks.
		dict.Add(typeof(ZenreLor.SKNetwork_Socket.ConnectOKCall), new DelegateCreate(factory.ZenreLor_SKNetwork_Socket_ConnectOKCall));
		dict.Add(typeof(ZenreLor.SKNetwork_Socket.DisconnectCall), new DelegateCreate(factory.ZenreLor_SKNetwork_Socket_DisconnectCall));
		dict.Add(typeof(ZenreLor.SKNetwork_Socket.ReceivedCall), new DelegateCreate(factory.ZenreLor_SKNetwork_Socket_ReceivedCall));
		dict.Add(typeof(ZenreLor.SKNetwork_Socket.ErrorCall), new DelegateCreate(factory.ZenreLor_SKNetwork_Socket_ErrorCall));
		dict.Add(typeof(ZenreLor.SKNetwork_WWW.WWWCompleteCall), new DelegateCreate(factory.ZenreLor_SKNetwork_WWW_WWWCompleteCall));
		dict.Add(typeof(ZenreLor.SKPlatformListener.PlatformCall), new DelegateCreate(factory.ZenreLor_SKPlatformListener_PlatformCall));
		dict.Add(typeof(ZenreLor.SKThreadFunction.SKThreadVoidDelegate), new DelegateCreate(factory.ZenreLor_SKThreadFunction_SKThreadVoidDelegate));
		// Each archiver declares a ProgressCallback and FinishCallback pair. SKGzipArchiver,
		// SKZipArchiver, XYTarArchiver and SKZipFileArchiver do so in this list, giving eight
		// distinct keys that share only two short names.
		dict.Add(typeof(ZenreLor.SKGzipArchiver.ProgressCallback), new DelegateCreate(factory.ZenreLor_SKGzipArchiver_ProgressCallback));
		dict.Add(typeof(ZenreLor.SKGzipArchiver.FinishCallback), new DelegateCreate(factory.ZenreLor_SKGzipArchiver_FinishCallback));
		dict.Add(typeof(ZenreLor.SKZipArchiver.ProgressCallback), new DelegateCreate(factory.ZenreLor_SKZipArchiver_ProgressCallback));
		dict.Add(typeof(ZenreLor.SKZipArchiver.FinishCallback), new DelegateCreate(factory.ZenreLor_SKZipArchiver_FinishCallback));
		// The string form of UnityAction is named UnityEngine_Events_UnityAction_string.
		// System_Action_string, near the end of the list, is the creator for the System.Action
		// form.
		dict.Add(typeof(UnityEngine.Events.UnityAction<System.String>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_string));
		// Spine delegates follow. TrackEntryDelegate and TrackEntryEventDelegate are nested in
		// AnimationState, while UpdateBonesDelegate and MeshGeneratorDelegate sit directly in a
		// namespace, so their flattened names have no outer-class segment.
		dict.Add(typeof(Spine.AnimationState.TrackEntryDelegate), new DelegateCreate(factory.Spine_AnimationState_TrackEntryDelegate));
		dict.Add(typeof(Spine.AnimationState.TrackEntryEventDelegate), new DelegateCreate(factory.Spine_AnimationState_TrackEntryEventDelegate));
		dict.Add(typeof(Spine.Unity.UpdateBonesDelegate), new DelegateCreate(factory.Spine_Unity_UpdateBonesDelegate));
		dict.Add(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), new DelegateCreate(factory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
		dict.Add(typeof(Spine.Unity.MeshGeneratorDelegate), new DelegateCreate(factory.Spine_Unity_MeshGeneratorDelegate));
		dict.Add(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), new DelegateCreate(factory.Spine_Unity_SkeletonRenderer_InstructionDelegate));
		// Three UnityAction forms over scene types follow: <Scene, LoadSceneMode>, <Scene> and
		// <Scene, Scene>. Arity and argument order are part of the Type, so these never collide.
		// The flattened name spells out every argument in full, which is why these names are the
		// longest in the method.
		dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
		dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
		dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
		// ReapplyDrivenProperties and WillRenderCanvases are delegates nested in RectTransform and
		// Canvas. They are registered like the other nested callbacks, with the outer class kept
		// in the name.
		dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
		dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
		// UnityAction<System.Single> uses the float suffix, the same keyword form as the DOTween
		// float pair.
		dict.Add(typeof(UnityEngine.Events.UnityAction<System.Single>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_float));
		// OnValidateInput is nested inside InputField, so its name carries both the UnityEngine.UI
		// namespace and the outer class: UnityEngine_UI_InputField_OnValidateInput.
		dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
		dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData));
		dict.Add(typeof(UnityEngine.UI.LoopScrollRect.OnScrollCellIndexChange), new DelegateCreate(factory.UnityEngine_UI_LoopScrollRect_OnScrollCellIndexChange));
		// UnityAction<int,int,int> shows how several arguments are flattened. Each argument adds
		// one keyword, giving UnityEngine_Events_UnityAction_int_int_int.
		dict.Add(typeof(UnityEngine.Events.UnityAction<System.Int32,System.Int32,System.Int32>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_int_int_int));
		dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_Vector2));
		// The four VideoPlayer handlers, EventHandler, ErrorEventHandler, TimeEventHandler and
		// FrameReadyEventHandler, are separate nested delegate types. Each has its own key and
		// creator.
		dict.Add(typeof(UnityEngine.Video.VideoPlayer.EventHandler), new DelegateCreate(factory.UnityEngine_Video_VideoPlayer_EventHandler));
		dict.Add(typeof(UnityEngine.Video.VideoPlayer.ErrorEventHandler), new DelegateCreate(factory.UnityEngine_Video_VideoPlayer_ErrorEventHandler));
		dict.Add(typeof(UnityEngine.Video.VideoPlayer.TimeEventHandler), new DelegateCreate(factory.UnityEngine_Video_VideoPlayer_TimeEventHandler));
		dict.Add(typeof(UnityEngine.Video.VideoPlayer.FrameReadyEventHandler), new DelegateCreate(factory.UnityEngine_Video_VideoPlayer_FrameReadyEventHandler));
		// System.Boolean appears as bool in the name, following the same keyword rule as int and
		// float.
		dict.Add(typeof(UnityEngine.Events.UnityAction<System.Boolean>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_bool));
		// TweenCallback is not generic, so its name is just the namespace and type flattened, with
		// no argument suffix.
		dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateCreate(factory.DG_Tweening_TweenCallback));
		// XYTarArchiver is written with no namespace in typeof, so its flattened name starts at
		// the class name. The same holds for NodeShowInTurn, ButtonEx, TypeWritterEffect,
		// JetCollider, FaceBookSDK and the three Google manager classes further on.
		dict.Add(typeof(XYTarArchiver.ProgressCallback), new DelegateCreate(factory.XYTarArchiver_ProgressCallback));
		dict.Add(typeof(XYTarArchiver.FinishCallback), new DelegateCreate(factory.XYTarArchiver_FinishCallback));
		dict.Add(typeof(ZenreLor.SKZipFileArchiver.ProgressCallback), new DelegateCreate(factory.ZenreLor_SKZipFileArchiver_ProgressCallback));
		dict.Add(typeof(ZenreLor.SKZipFileArchiver.FinishCallback), new DelegateCreate(factory.ZenreLor_SKZipFileArchiver_FinishCallback));
		// The XYNetwork DecodeDelegate and XYNetwork_Socket callbacks mirror the SKNetwork set
		// registered earlier, one for one. Each is its own Type, so registering one family does
		// nothing for the other.
		dict.Add(typeof(XYFramework.XYNetwork.DecodeDelegate), new DelegateCreate(factory.XYFramework_XYNetwork_DecodeDelegate));
		dict.Add(typeof(XYFramework.XYNetwork_Socket.ConnectOKCall), new DelegateCreate(factory.XYFramework_XYNetwork_Socket_ConnectOKCall));
		dict.Add(typeof(XYFramework.XYNetwork_Socket.DisconnectCall), new DelegateCreate(factory.XYFramework_XYNetwork_Socket_DisconnectCall));
		dict.Add(typeof(XYFramework.XYNetwork_Socket.ReceivedCall), new DelegateCreate(factory.XYFramework_XYNetwork_Socket_ReceivedCall));
		dict.Add(typeof(XYFramework.XYNetwork_Socket.ErrorCall), new DelegateCreate(factory.XYFramework_XYNetwork_Socket_ErrorCall));
		// UnityAction<int> uses the same int suffix as Action<int>, so the two creators differ
		// only in their System_Action and UnityEngine_Events_UnityAction prefixes, which is the
		// part to check when matching lines.
		dict.Add(typeof(UnityEngine.Events.UnityAction<System.Int32>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_int));
		// Func<string,string,Sprite> takes two strings and returns a Sprite. The return type comes
		// last both in the typeof and in the flattened name
		// System_Func_string_string_UnityEngine_Sprite.
		dict.Add(typeof(System.Func<System.String,System.String,UnityEngine.Sprite>), new DelegateCreate(factory.System_Func_string_string_UnityEngine_Sprite));
		// A delegate name that starts with a lowercase letter, such as onAnimationComplete, is
		// copied into the factory name as written, because the flattening changes no letter case.
		dict.Add(typeof(NodeShowInTurn.onAnimationComplete), new DelegateCreate(factory.NodeShowInTurn_onAnimationComplete));
		// ButtonEx declares three nested delegate types. Each is registered separately, with
		// ButtonEx as the first segment of its name.
		dict.Add(typeof(ButtonEx.onLongPressedEvent), new DelegateCreate(factory.ButtonEx_onLongPressedEvent));
		dict.Add(typeof(ButtonEx.onLongPressReleaseEvent), new DelegateCreate(factory.ButtonEx_onLongPressReleaseEvent));
		dict.Add(typeof(ButtonEx.onClickEvent), new DelegateCreate(factory.ButtonEx_onClickEvent));
		dict.Add(typeof(TypeWritterEffect.TypeWritterEffectDelegate), new DelegateCreate(factory.TypeWritterEffect_TypeWritterEffectDelegate));
		// System_Action_string is the creator for System.Action<string>. The UnityAction<string>
		// form uses its own creator, registered earlier in this block.
		dict.Add(typeof(System.Action<System.String>), new DelegateCreate(factory.System_Action_string));
		dict.Add(typeof(JetCollider.onColliderTrigger), new DelegateCreate(factory.JetCollider_onColliderTrigger));
		// Seven FaceBookSDK delegate types follow, each nested in that class. Their names are
		// copied unchanged into the creator, Check_ and Push_ method names, so each spelling must
		// match exactly across the four blocks.
		dict.Add(typeof(FaceBookSDK.OnFBLoginSucced), new DelegateCreate(factory.FaceBookSDK_OnFBLoginSucced));
		dict.Add(typeof(FaceBookSDK.OnFBLoginFaild), new DelegateCreate(factory.FaceBookSDK_OnFBLoginFaild));
		dict.Add(typeof(FaceBookSDK.OnFBShareLinkSucced), new DelegateCreate(factory.FaceBookSDK_OnFBShareLinkSucced));
		dict.Add(typeof(FaceBookSDK.OnFBShareLinkFaild), new DelegateCreate(factory.FaceBookSDK_OnFBShareLinkFaild));
		dict.Add(typeof(FaceBookSDK.OnGotFBMyInfo), new DelegateCreate(factory.FaceBookSDK_OnGotFBMyInfo));
		dict.Add(typeof(FaceBookSDK.OnGotFBFriendInGame), new DelegateCreate(factory.FaceBookSDK_OnGotFBFriendInGame));
		dict.Add(typeof(FaceBookSDK.OnFBInvitedSucceed), new DelegateCreate(factory.FaceBookSDK_OnFBInvitedSucceed));
		// GPDelegate is declared in both GooglePlayManager and GoogleLoginManager. The outer class
		// keeps the two keys, and the two factory names, apart.
		dict.Add(typeof(GooglePlayManager.GPDelegate), new DelegateCreate(factory.GooglePlayManager_GPDelegate));
		dict.Add(typeof(GoogleLoginManager.GPDelegate), new DelegateCreate(factory.GoogleLoginManager_GPDelegate));
		dict.Add(typeof(GoogleIAPManager.GPIAPDelegate), new DelegateCreate(factory.GoogleIAPManager_GPIAPDelegate));
		// Predicate<string> and Comparison<string> end the list. A new delegate type appended here
		// must also be appended at the end of the DelegateTraits, TypeTraits and StackTraits
		// blocks, with its creator, Check_ and Push_ methods, keeping the same order.
		dict.Add(typeof(System.Predicate<System.String>), new DelegateCreate(factory.System_Predicate_string));
		dict.Add(typeof(System.Comparison<System.String>), new DelegateCreate(factory.System_Comparison_string));

		// DelegateTraits<T> is generic, so each closed form such as DelegateTraits<System.Action>
		// is a distinct type with its own static members. This block configures them one by one
		// with the same creator methods that the dictionary entries wrap. Code that names T at
		// compile time and code that looks up by Type both end in the same factory method.
		DelegateTraits<System.Action>.Init(factory.System_Action);
		DelegateTraits<UnityEngine.Events.UnityAction>.Init(factory.UnityEngine_Events_UnityAction);
		DelegateTraits<System.Predicate<System.Int32>>.Init(factory.System_Predicate_int);
		DelegateTraits<System.Action<System.Int32>>.Init(factory.System_Action_int);
		DelegateTraits<System.Comparison<System.Int32>>.Init(factory.System_Comparison_int);
		DelegateTraits<System.Func<System.Int32,System.Int32>>.Init(factory.System_Func_int_int);
		// The DOTween pairs repeat here in the same getter-then-setter order as in the dictionary
		// block. A line here holds the same position in its list as its dictionary twin.
		DelegateTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.DG_Tweening_Core_DOGetter_float);
		DelegateTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.DG_Tweening_Core_DOSetter_float);
		DelegateTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.DG_Tweening_Core_DOGetter_double);
		DelegateTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.DG_Tweening_Core_DOSetter_double);
		DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.DG_Tweening_Core_DOGetter_int);
		DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.DG_Tweening_Core_DOSetter_int);
		DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.DG_Tweening_Core_DOGetter_uint);
		DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.DG_Tweening_Core_DOSetter_uint);
		DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.DG_Tweening_Core_DOGetter_long);
		DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.DG_Tweening_Core_DOSetter_long);
		DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.DG_Tweening_Core_DOGetter_ulong);
		DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.DG_Tweening_Core_DOSetter_ulong);
		DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.DG_Tweening_Core_DOGetter_string);
		DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.DG_Tweening_Core_DOSetter_string);
		DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
		DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
		DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
		DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
		DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
		DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
		DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
		DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
		DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color);
		DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color);
		DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect);
		DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect);
		DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
		DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
		DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(factory.UnityEngine_Camera_CameraCallback);
		DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.UnityEngine_Application_LowMemoryCallback);
		DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.UnityEngine_Application_AdvertisingIdentifierCallback);
		DelegateTraits<UnityEngine.Application.LogCallback>.Init(factory.UnityEngine_Application_LogCallback);
		DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.UnityEngine_AudioClip_PCMReaderCallback);
		DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.UnityEngine_AudioClip_PCMSetPositionCallback);
		DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.System_Action_UnityEngine_AsyncOperation);
		// The project delegate types start here, in the same order as in the dictionary block,
		// beginning with the two asset completion callbacks.
		DelegateTraits<ZenreLor.SKAsset.AsyncCreateEndCall>.Init(factory.ZenreLor_SKAsset_AsyncCreateEndCall);
		DelegateTraits<ZenreLor.SKAssetManager.AsyncCreateAssetsEndCall>.Init(factory.ZenreLor_SKAssetManager_AsyncCreateAssetsEndCall);
		DelegateTraits<System.Action<ZenreLor.SKAssetsRequest>>.Init(factory.System_Action_ZenreLor_SKAssetsRequest);
		DelegateTraits<ZenreLor.SKDestroySelf.DestroySelfCall>.Init(factory.ZenreLor_SKDestroySelf_DestroySelfCall);
		DelegateTraits<ZenreLor.SKDownload.DownloadProcessCall>.Init(factory.ZenreLor_SKDownload_DownloadProcessCall);
		DelegateTraits<ZenreLor.SKDownload.CompletedCall>.Init(factory.ZenreLor_SKDownload_CompletedCall);
		DelegateTraits<ZenreLor.SKEventListener.EventCallBack>.Init(factory.ZenreLor_SKEventListener_EventCallBack);
		DelegateTraits<ZenreLor.SKNetwork.DecodeDelegate>.Init(factory.ZenreLor_SKNetwork_DecodeDelegate);
		DelegateTraits<ZenreLor.SKNetwork_Socket.ConnectOKCall>.Init(factory.ZenreLor_SKNetwork_Socket_ConnectOKCall);
		DelegateTraits<ZenreLor.SKNetwork_Socket.DisconnectCall>.Init(factory.ZenreLor_SKNetwork_Socket_DisconnectCall);
		DelegateTraits<ZenreLor.SKNetwork_Socket.ReceivedCall>.Init(factory.ZenreLor_SKNetwork_Socket_ReceivedCall);
		DelegateTraits<ZenreLor.SKNetwork_Socket.ErrorCall>.Init(factory.ZenreLor_SKNetwork_Socket_ErrorCall);
		DelegateTraits<ZenreLor.SKNetwork_WWW.WWWCompleteCall>.Init(factory.ZenreLor_SKNetwork_WWW_WWWCompleteCall);
		DelegateTraits<ZenreLor.SKPlatformListener.PlatformCall>.Init(factory.ZenreLor_SKPlatformListener_PlatformCall);
		DelegateTraits<ZenreLor.SKThreadFunction.SKThreadVoidDelegate>.Init(factory.ZenreLor_SKThreadFunction_SKThreadVoidDelegate);
		DelegateTraits<ZenreLor.SKGzipArchiver.ProgressCallback>.Init(factory.ZenreLor_SKGzipArchiver_ProgressCallback);
		DelegateTraits<ZenreLor.SKGzipArchiver.FinishCallback>.Init(factory.ZenreLor_SKGzipArchiver_FinishCallback);
		DelegateTraits<ZenreLor.SKZipArchiver.ProgressCallback>.Init(factory.ZenreLor_SKZipArchiver_ProgressCallback);
		DelegateTraits<ZenreLor.SKZipArchiver.FinishCallback>.Init(factory.ZenreLor_SKZipArchiver_FinishCallback);
		DelegateTraits<UnityEngine.Events.UnityAction<System.String>>.Init(factory.UnityEngine_Events_UnityAction_string);
		DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Init(factory.Spine_AnimationState_TrackEntryDelegate);
		DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(factory.Spine_AnimationState_TrackEntryEventDelegate);
		DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Init(factory.Spine_Unity_UpdateBonesDelegate);
		DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(factory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate);
		DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Init(factory.Spine_Unity_MeshGeneratorDelegate);
		DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(factory.Spine_Unity_SkeletonRenderer_InstructionDelegate);
		// Each type argument of DelegateTraits is the full closed delegate type, nested generics
		// included. DelegateTraits<UnityAction<Scene, LoadSceneMode>> and
		// DelegateTraits<UnityAction<Scene>> are unrelated types with separate state.
		DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
		DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
		DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
		DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.UnityEngine_RectTransform_ReapplyDrivenProperties);
		DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.UnityEngine_Canvas_WillRenderCanvases);
		DelegateTraits<UnityEngine.Events.UnityAction<System.Single>>.Init(factory.UnityEngine_Events_UnityAction_float);
		DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.UnityEngine_UI_InputField_OnValidateInput);
		DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData);
		DelegateTraits<UnityEngine.UI.LoopScrollRect.OnScrollCellIndexChange>.Init(factory.UnityEngine_UI_LoopScrollRect_OnScrollCellIndexChange);
		DelegateTraits<UnityEngine.Events.UnityAction<System.Int32,System.Int32,System.Int32>>.Init(factory.UnityEngine_Events_UnityAction_int_int_int);
		DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_Vector2);
		DelegateTraits<UnityEngine.Video.VideoPlayer.EventHandler>.Init(factory.UnityEngine_Video_VideoPlayer_EventHandler);
		DelegateTraits<UnityEngine.Video.VideoPlayer.ErrorEventHandler>.Init(factory.UnityEngine_Video_VideoPlayer_ErrorEventHandler);
		DelegateTraits<UnityEngine.Video.VideoPlayer.TimeEventHandler>.Init(factory.UnityEngine_Video_VideoPlayer_TimeEventHandler);
		DelegateTraits<UnityEngine.Video.VideoPlayer.FrameReadyEventHandler>.Init(factory.UnityEngine_Video_VideoPlayer_FrameReadyEventHandler);
		DelegateTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Init(factory.UnityEngine_Events_UnityAction_bool);
		DelegateTraits<DG.Tweening.TweenCallback>.Init(factory.DG_Tweening_TweenCallback);
		DelegateTraits<XYTarArchiver.ProgressCallback>.Init(factory.XYTarArchiver_ProgressCallback);
		DelegateTraits<XYTarArchiver.FinishCallback>.Init(factory.XYTarArchiver_FinishCallback);
		DelegateTraits<ZenreLor.SKZipFileArchiver.ProgressCallback>.Init(factory.ZenreLor_SKZipFileArchiver_ProgressCallback);
		DelegateTraits<ZenreLor.SKZipFileArchiver.FinishCallback>.Init(factory.ZenreLor_SKZipFileArchiver_FinishCallback);
		DelegateTraits<XYFramework.XYNetwork.DecodeDelegate>.Init(factory.XYFramework_XYNetwork_DecodeDelegate);
		DelegateTraits<XYFramework.XYNetwork_Socket.ConnectOKCall>.Init(factory.XYFramework_XYNetwork_Socket_ConnectOKCall);
		DelegateTraits<XYFramework.XYNetwork_Socket.DisconnectCall>.Init(factory.XYFramework_XYNetwork_Socket_DisconnectCall);
		DelegateTraits<XYFramework.XYNetwork_Socket.ReceivedCall>.Init(factory.XYFramework_XYNetwork_Socket_ReceivedCall);
		DelegateTraits<XYFramework.XYNetwork_Socket.ErrorCall>.Init(factory.XYFramework_XYNetwork_Socket_ErrorCall);
		// The UnityAction<int> entry of this block pairs with UnityEngine_Events_UnityAction_int,
		// not with System_Action_int. The compiler checks only that the method fits Init's
		// parameter, not that its name matches T.
		DelegateTraits<UnityEngine.Events.UnityAction<System.Int32>>.Init(factory.UnityEngine_Events_UnityAction_int);
		DelegateTraits<System.Func<System.String,System.String,UnityEngine.Sprite>>.Init(factory.System_Func_string_string_UnityEngine_Sprite);
		DelegateTraits<NodeShowInTurn.onAnimationComplete>.Init(factory.NodeShowInTurn_onAnimationComplete);
		DelegateTraits<ButtonEx.onLongPressedEvent>.Init(factory.ButtonEx_onLongPressedEvent);
		DelegateTraits<ButtonEx.onLongPressReleaseEvent>.Init(factory.ButtonEx_onLongPressReleaseEvent);
		DelegateTraits<ButtonEx.onClickEvent>.Init(factory.ButtonEx_onClickEvent);
		DelegateTraits<TypeWritterEffect.TypeWritterEffectDelegate>.Init(factory.TypeWritterEffect_TypeWritterEffectDelegate);
		DelegateTraits<System.Action<System.String>>.Init(factory.System_Action_string);
		DelegateTraits<JetCollider.onColliderTrigger>.Init(factory.JetCollider_onColliderTrigger);
		DelegateTraits<FaceBookSDK.OnFBLoginSucced>.Init(factory.FaceBookSDK_OnFBLoginSucced);
		DelegateTraits<FaceBookSDK.OnFBLoginFaild>.Init(factory.FaceBookSDK_OnFBLoginFaild);
		DelegateTraits<FaceBookSDK.OnFBShareLinkSucced>.Init(factory.FaceBookSDK_OnFBShareLinkSucced);
		DelegateTraits<FaceBookSDK.OnFBShareLinkFaild>.Init(factory.FaceBookSDK_OnFBShareLinkFaild);
		DelegateTraits<FaceBookSDK.OnGotFBMyInfo>.Init(factory.FaceBookSDK_OnGotFBMyInfo);
		DelegateTraits<FaceBookSDK.OnGotFBFriendInGame>.Init(factory.FaceBookSDK_OnGotFBFriendInGame);
		DelegateTraits<FaceBookSDK.OnFBInvitedSucceed>.Init(factory.FaceBookSDK_OnFBInvitedSucceed);
		DelegateTraits<GooglePlayManager.GPDelegate>.Init(factory.GooglePlayManager_GPDelegate);
		DelegateTraits<GoogleLoginManager.GPDelegate>.Init(factory.GoogleLoginManager_GPDelegate);
		DelegateTraits<GoogleIAPManager.GPIAPDelegate>.Init(factory.GoogleIAPManager_GPIAPDelegate);
		DelegateTraits<System.Predicate<System.String>>.Init(factory.System_Predicate_string);
		// This is the last DelegateTraits entry. It corresponds to the last dictionary entry and
		// is followed, in the next two blocks, by the matching TypeTraits and StackTraits lines
		// for the same type.
		DelegateTraits<System.Comparison<System.String>>.Init(factory.System_Comparison_string);

		// TypeTraits<T> is initialised with the Check_ methods, a separate set from the creators
		// passed to DelegateTraits. Each Check_ name is the creator name with a Check_ prefix, so
		// Check_System_Action pairs with System_Action. A type left out of this block has its
		// TypeTraits<T> left untouched by Register, even when the other three blocks list it.
		TypeTraits<System.Action>.Init(factory.Check_System_Action);
		TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
		TypeTraits<System.Predicate<System.Int32>>.Init(factory.Check_System_Predicate_int);
		TypeTraits<System.Action<System.Int32>>.Init(factory.Check_System_Action_int);
		TypeTraits<System.Comparison<System.Int32>>.Init(factory.Check_System_Comparison_int);
		TypeTraits<System.Func<System.Int32,System.Int32>>.Init(factory.Check_System_Func_int_int);
		// Check_DG_Tweening_Core_DOGetter_float belongs with DG_Tweening_Core_DOGetter_float and
		// Push_DG_Tweening_Core_DOGetter_float. Because only the method's shape is checked at
		// compile time, the shared flattened name is what ties the three together.
		TypeTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOGetter_float);
		TypeTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOSetter_float);
		TypeTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOGetter_double);
		TypeTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOSetter_double);
		TypeTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_int);
		TypeTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_int);
		TypeTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_uint);
		TypeTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_uint);
		TypeTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_long);
		TypeTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_long);
		TypeTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_ulong);
		TypeTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_ulong);
		TypeTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOGetter_string);
		TypeTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOSetter_string);
		TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
		TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
		TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
		TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
		TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
		TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
		TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
		TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
		TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Color);
		TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Color);
		TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
		TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
		TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
		TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
		TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
		TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);
		TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
		TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
		TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
		TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
		TypeTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.Check_System_Action_UnityEngine_AsyncOperation);
		// The project delegate types continue in this block in the same order, starting with
		// AsyncCreateEndCall.
		TypeTraits<ZenreLor.SKAsset.AsyncCreateEndCall>.Init(factory.Check_ZenreLor_SKAsset_AsyncCreateEndCall);
		TypeTraits<ZenreLor.SKAssetManager.AsyncCreateAssetsEndCall>.Init(factory.Check_ZenreLor_SKAssetManager_AsyncCreateAssetsEndCall);
		TypeTraits<System.Action<ZenreLor.SKAssetsRequest>>.Init(factory.Check_System_Action_ZenreLor_SKAssetsRequest);
		TypeTraits<ZenreLor.SKDestroySelf.DestroySelfCall>.Init(factory.Check_ZenreLor_SKDestroySelf_DestroySelfCall);
		TypeTraits<ZenreLor.SKDownload.DownloadProcessCall>.Init(factory.Check_ZenreLor_SKDownload_DownloadProcessCall);
		TypeTraits<ZenreLor.SKDownload.CompletedCall>.Init(factory.Check_ZenreLor_SKDownload_CompletedCall);
		TypeTraits<ZenreLor.SKEventListener.EventCallBack>.Init(factory.Check_ZenreLor_SKEventListener_EventCallBack);
		TypeTraits<ZenreLor.SKNetwork.DecodeDelegate>.Init(factory.Check_ZenreLor_SKNetwork_DecodeDelegate);
		TypeTraits<ZenreLor.SKNetwork_Socket.ConnectOKCall>.Init(factory.Check_ZenreLor_SKNetwork_Socket_ConnectOKCall);
		TypeTraits<ZenreLor.SKNetwork_Socket.DisconnectCall>.Init(factory.Check_ZenreLor_SKNetwork_Socket_DisconnectCall);
		TypeTraits<ZenreLor.SKNetwork_Socket.ReceivedCall>.Init(factory.Check_ZenreLor_SKNetwork_Socket_ReceivedCall);
		TypeTraits<ZenreLor.SKNetwork_Socket.ErrorCall>.Init(factory.Check_ZenreLor_SKNetwork_Socket_ErrorCall);
		TypeTraits<ZenreLor.SKNetwork_WWW.WWWCompleteCall>.Init(factory.Check_ZenreLor_SKNetwork_WWW_WWWCompleteCall);
		TypeTraits<ZenreLor.SKPlatformListener.PlatformCall>.Init(factory.Check_ZenreLor_SKPlatformListener_PlatformCall);
		TypeTraits<ZenreLor.SKThreadFunction.SKThreadVoidDelegate>.Init(factory.Check_ZenreLor_SKThreadFunction_SKThreadVoidDelegate);
		TypeTraits<ZenreLor.SKGzipArchiver.ProgressCallback>.Init(factory.Check_ZenreLor_SKGzipArchiver_ProgressCallback);
		TypeTraits<ZenreLor.SKGzipArchiver.FinishCallback>.Init(factory.Check_ZenreLor_SKGzipArchiver_FinishCallback);
		TypeTraits<ZenreLor.SKZipArchiver.ProgressCallback>.Init(factory.Check_ZenreLor_SKZipArchiver_ProgressCallback);
		TypeTraits<ZenreLor.SKZipArchiver.FinishCallback>.Init(factory.Check_ZenreLor_SKZipArchiver_FinishCallback);
		TypeTraits<UnityEngine.Events.UnityAction<System.String>>.Init(factory.Check_UnityEngine_Events_UnityAction_string);
		TypeTraits<Spine.AnimationState.TrackEntryDelegate>.Init(factory.Check_Spine_AnimationState_TrackEntryDelegate);
		TypeTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(factory.Check_Spine_AnimationState_TrackEntryEventDelegate);
		TypeTraits<Spine.Unity.UpdateBonesDelegate>.Init(factory.Check_Spine_Unity_UpdateBonesDelegate);
		TypeTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(factory.Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate);
		TypeTraits<Spine.Unity.MeshGeneratorDelegate>.Init(factory.Check_Spine_Unity_MeshGeneratorDelegate);
		TypeTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(factory.Check_Spine_Unity_SkeletonRenderer_InstructionDelegate);
		// For the scene UnityActions, the T argument repeats the full generic form and the Check_
		// name is the creator name with the prefix added, argument list and all.
		TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
		TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
		TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
		TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties);
		TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.Check_UnityEngine_Canvas_WillRenderCanvases);
		TypeTraits<UnityEngine.Events.UnityAction<System.Single>>.Init(factory.Check_UnityEngine_Events_UnityAction_float);
		TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.Check_UnityEngine_UI_InputField_OnValidateInput);
		TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData);
		TypeTraits<UnityEngine.UI.LoopScrollRect.OnScrollCellIndexChange>.Init(factory.Check_UnityEngine_UI_LoopScrollRect_OnScrollCellIndexChange);
		TypeTraits<UnityEngine.Events.UnityAction<System.Int32,System.Int32,System.Int32>>.Init(factory.Check_UnityEngine_Events_UnityAction_int_int_int);
		TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2);
		TypeTraits<UnityEngine.Video.VideoPlayer.EventHandler>.Init(factory.Check_UnityEngine_Video_VideoPlayer_EventHandler);
		TypeTraits<UnityEngine.Video.VideoPlayer.ErrorEventHandler>.Init(factory.Check_UnityEngine_Video_VideoPlayer_ErrorEventHandler);
		TypeTraits<UnityEngine.Video.VideoPlayer.TimeEventHandler>.Init(factory.Check_UnityEngine_Video_VideoPlayer_TimeEventHandler);
		TypeTraits<UnityEngine.Video.VideoPlayer.FrameReadyEventHandler>.Init(factory.Check_UnityEngine_Video_VideoPlayer_FrameReadyEventHandler);
		TypeTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Init(factory.Check_UnityEngine_Events_UnityAction_bool);
		TypeTraits<DG.Tweening.TweenCallback>.Init(factory.Check_DG_Tweening_TweenCallback);
		// The archiver callbacks keep their outer-class segment in the Check_ name. That segment
		// is what separates Check_XYTarArchiver_ProgressCallback from the SKZipFileArchiver one
		// two lines further on.
		TypeTraits<XYTarArchiver.ProgressCallback>.Init(factory.Check_XYTarArchiver_ProgressCallback);
		TypeTraits<XYTarArchiver.FinishCallback>.Init(factory.Check_XYTarArchiver_FinishCallback);
		TypeTraits<ZenreLor.SKZipFileArchiver.ProgressCallback>.Init(factory.Check_ZenreLor_SKZipFileArchiver_ProgressCallback);
		TypeTraits<ZenreLor.SKZipFileArchiver.FinishCallback>.Init(factory.Check_ZenreLor_SKZipFileArchiver_FinishCallback);
		TypeTraits<XYFramework.XYNetwork.DecodeDelegate>.Init(factory.Check_XYFramework_XYNetwork_DecodeDelegate);
		TypeTraits<XYFramework.XYNetwork_Socket.ConnectOKCall>.Init(factory.Check_XYFramework_XYNetwork_Socket_ConnectOKCall);
		TypeTraits<XYFramework.XYNetwork_Socket.DisconnectCall>.Init(factory.Check_XYFramework_XYNetwork_Socket_DisconnectCall);
		TypeTraits<XYFramework.XYNetwork_Socket.ReceivedCall>.Init(factory.Check_XYFramework_XYNetwork_Socket_ReceivedCall);
		TypeTraits<XYFramework.XYNetwork_Socket.ErrorCall>.Init(factory.Check_XYFramework_XYNetwork_Socket_ErrorCall);
		TypeTraits<UnityEngine.Events.UnityAction<System.Int32>>.Init(factory.Check_UnityEngine_Events_UnityAction_int);
		TypeTraits<System.Func<System.String,System.String,UnityEngine.Sprite>>.Init(factory.Check_System_Func_string_string_UnityEngine_Sprite);
		TypeTraits<NodeShowInTurn.onAnimationComplete>.Init(factory.Check_NodeShowInTurn_onAnimationComplete);
		TypeTraits<ButtonEx.onLongPressedEvent>.Init(factory.Check_ButtonEx_onLongPressedEvent);
		TypeTraits<ButtonEx.onLongPressReleaseEvent>.Init(factory.Check_ButtonEx_onLongPressReleaseEvent);
		TypeTraits<ButtonEx.onClickEvent>.Init(factory.Check_ButtonEx_onClickEvent);
		TypeTraits<TypeWritterEffect.TypeWritterEffectDelegate>.Init(factory.Check_TypeWritterEffect_TypeWritterEffectDelegate);
		TypeTraits<System.Action<System.String>>.Init(factory.Check_System_Action_string);
		TypeTraits<JetCollider.onColliderTrigger>.Init(factory.Check_JetCollider_onColliderTrigger);
		TypeTraits<FaceBookSDK.OnFBLoginSucced>.Init(factory.Check_FaceBookSDK_OnFBLoginSucced);
		TypeTraits<FaceBookSDK.OnFBLoginFaild>.Init(factory.Check_FaceBookSDK_OnFBLoginFaild);
		TypeTraits<FaceBookSDK.OnFBShareLinkSucced>.Init(factory.Check_FaceBookSDK_OnFBShareLinkSucced);
		TypeTraits<FaceBookSDK.OnFBShareLinkFaild>.Init(factory.Check_FaceBookSDK_OnFBShareLinkFaild);
		TypeTraits<FaceBookSDK.OnGotFBMyInfo>.Init(factory.Check_FaceBookSDK_OnGotFBMyInfo);
		TypeTraits<FaceBookSDK.OnGotFBFriendInGame>.Init(factory.Check_FaceBookSDK_OnGotFBFriendInGame);
		TypeTraits<FaceBookSDK.OnFBInvitedSucceed>.Init(factory.Check_FaceBookSDK_OnFBInvitedSucceed);
		TypeTraits<GooglePlayManager.GPDelegate>.Init(factory.Check_GooglePlayManager_GPDelegate);
		TypeTraits<GoogleLoginManager.GPDelegate>.Init(factory.Check_GoogleLoginManager_GPDelegate);
		TypeTraits<GoogleIAPManager.GPIAPDelegate>.Init(factory.Check_GoogleIAPManager_GPIAPDelegate);
		TypeTraits<System.Predicate<System.String>>.Init(factory.Check_System_Predicate_string);
		// This is the last TypeTraits entry, for Comparison<string>, matching the last entry of
		// each other block.
		TypeTraits<System.Comparison<System.String>>.Init(factory.Check_System_Comparison_string);

		// StackTraits<T>.Push is assigned directly rather than set through an Init call. Each line
		// sets that closed type's Push to one of the factory's Push_ methods, named by the same
		// flattening with a Push_ prefix. Running Register again assigns the same methods once
		// more.
		StackTraits<System.Action>.Push = factory.Push_System_Action;
		StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
		StackTraits<System.Predicate<System.Int32>>.Push = factory.Push_System_Predicate_int;
		StackTraits<System.Action<System.Int32>>.Push = factory.Push_System_Action_int;
		StackTraits<System.Comparison<System.Int32>>.Push = factory.Push_System_Comparison_int;
		StackTraits<System.Func<System.Int32,System.Int32>>.Push = factory.Push_System_Func_int_int;
		// The DOTween pairs appear here for the fourth time, in the same getter-then-setter order
		// as in every earlier block.
		StackTraits<DG.Tweening.Core.DOGetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOGetter_float;
		StackTraits<DG.Tweening.Core.DOSetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOSetter_float;
		StackTraits<DG.Tweening.Core.DOGetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOGetter_double;
		StackTraits<DG.Tweening.Core.DOSetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOSetter_double;
		StackTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_int;
		StackTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_int;
		StackTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_uint;
		StackTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_uint;
		StackTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_long;
		StackTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_long;
		StackTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_ulong;
		StackTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_ulong;
		StackTraits<DG.Tweening.Core.DOGetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOGetter_string;
		StackTraits<DG.Tweening.Core.DOSetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOSetter_string;
		StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2;
		StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2;
		StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3;
		StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3;
		StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4;
		StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4;
		StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion;
		StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion;
		StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Color;
		StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Color;
		StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect;
		StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect;
		StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset;
		StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset;
		StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
		StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
		StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
		StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
		StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
		StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
		StackTraits<System.Action<UnityEngine.AsyncOperation>>.Push = factory.Push_System_Action_UnityEngine_AsyncOperation;
		// The project delegate types begin here for the last time, in the same order as in each
		// earlier block.
		StackTraits<ZenreLor.SKAsset.AsyncCreateEndCall>.Push = factory.Push_ZenreLor_SKAsset_AsyncCreateEndCall;
		StackTraits<ZenreLor.SKAssetManager.AsyncCreateAssetsEndCall>.Push = factory.Push_ZenreLor_SKAssetManager_AsyncCreateAssetsEndCall;
		StackTraits<System.Action<ZenreLor.SKAssetsRequest>>.Push = factory.Push_System_Action_ZenreLor_SKAssetsRequest;
		StackTraits<ZenreLor.SKDestroySelf.DestroySelfCall>.Push = factory.Push_ZenreLor_SKDestroySelf_DestroySelfCall;
		StackTraits<ZenreLor.SKDownload.DownloadProcessCall>.Push = factory.Push_ZenreLor_SKDownload_DownloadProcessCall;
		StackTraits<ZenreLor.SKDownload.CompletedCall>.Push = factory.Push_ZenreLor_SKDownload_CompletedCall;
		StackTraits<ZenreLor.SKEventListener.EventCallBack>.Push = factory.Push_ZenreLor_SKEventListener_EventCallBack;
		StackTraits<ZenreLor.SKNetwork.DecodeDelegate>.Push = factory.Push_ZenreLor_SKNetwork_DecodeDelegate;
		StackTraits<ZenreLor.SKNetwork_Socket.ConnectOKCall>.Push = factory.Push_ZenreLor_SKNetwork_Socket_ConnectOKCall;
		StackTraits<ZenreLor.SKNetwork_Socket.DisconnectCall>.Push = factory.Push_ZenreLor_SKNetwork_Socket_DisconnectCall;
		StackTraits<ZenreLor.SKNetwork_Socket.ReceivedCall>.Push = factory.Push_ZenreLor_SKNetwork_Socket_ReceivedCall;
		StackTraits<ZenreLor.SKNetwork_Socket.ErrorCall>.Push = factory.Push_ZenreLor_SKNetwork_Socket_ErrorCall;
		StackTraits<ZenreLor.SKNetwork_WWW.WWWCompleteCall>.Push = factory.Push_ZenreLor_SKNetwork_WWW_WWWCompleteCall;
		StackTraits<ZenreLor.SKPlatformListener.PlatformCall>.Push = factory.Push_ZenreLor_SKPlatformListener_PlatformCall;
		StackTraits<ZenreLor.SKThreadFunction.SKThreadVoidDelegate>.Push = factory.Push_ZenreLor_SKThreadFunction_SKThreadVoidDelegate;
		StackTraits<ZenreLor.SKGzipArchiver.ProgressCallback>.Push = factory.Push_ZenreLor_SKGzipArchiver_ProgressCallback;
		StackTraits<ZenreLor.SKGzipArchiver.FinishCallback>.Push = factory.Push_ZenreLor_SKGzipArchiver_FinishCallback;
		StackTraits<ZenreLor.SKZipArchiver.ProgressCallback>.Push = factory.Push_ZenreLor_SKZipArchiver_ProgressCallback;
		StackTraits<ZenreLor.SKZipArchiver.FinishCallback>.Push = factory.Push_ZenreLor_SKZipArchiver_FinishCallback;
		StackTraits<UnityEngine.Events.UnityAction<System.String>>.Push = factory.Push_UnityEngine_Events_UnityAction_string;
		StackTraits<Spine.AnimationState.TrackEntryDelegate>.Push = factory.Push_Spine_AnimationState_TrackEntryDelegate;
		StackTraits<Spine.AnimationState.TrackEntryEventDelegate>.Push = factory.Push_Spine_AnimationState_TrackEntryEventDelegate;
		StackTraits<Spine.Unity.UpdateBonesDelegate>.Push = factory.Push_Spine_Unity_UpdateBonesDelegate;
		StackTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Push = factory.Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate;
		StackTraits<Spine.Unity.MeshGeneratorDelegate>.Push = factory.Push_Spine_Unity_MeshGeneratorDelegate;
		StackTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Push = factory.Push_Spine_Unity_SkeletonRenderer_InstructionDelegate;
		// The scene UnityAction pushers keep the full argument list in their names, matching the
		// creator and Check_ names of the same types.
		StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode;
		StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene;
		StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene;
		StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;
		StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = factory.Push_UnityEngine_Canvas_WillRenderCanvases;
		StackTraits<UnityEngine.Events.UnityAction<System.Single>>.Push = factory.Push_UnityEngine_Events_UnityAction_float;
		StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;
		StackTraits<UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_EventSystems_BaseEventData;
		StackTraits<UnityEngine.UI.LoopScrollRect.OnScrollCellIndexChange>.Push = factory.Push_UnityEngine_UI_LoopScrollRect_OnScrollCellIndexChange;
		StackTraits<UnityEngine.Events.UnityAction<System.Int32,System.Int32,System.Int32>>.Push = factory.Push_UnityEngine_Events_UnityAction_int_int_int;
		StackTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2;
		StackTraits<UnityEngine.Video.VideoPlayer.EventHandler>.Push = factory.Push_UnityEngine_Video_VideoPlayer_EventHandler;
		StackTraits<UnityEngine.Video.VideoPlayer.ErrorEventHandler>.Push = factory.Push_UnityEngine_Video_VideoPlayer_ErrorEventHandler;
		StackTraits<UnityEngine.Video.VideoPlayer.TimeEventHandler>.Push = factory.Push_UnityEngine_Video_VideoPlayer_TimeEventHandler;
		StackTraits<UnityEngine.Video.VideoPlayer.FrameReadyEventHandler>.Push = factory.Push_UnityEngine_Video_VideoPlayer_FrameReadyEventHandler;
		StackTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Push = factory.Push_UnityEngine_Events_UnityAction_bool;
		StackTraits<DG.Tweening.TweenCallback>.Push = factory.Push_DG_Tweening_TweenCallback;
		StackTraits<XYTarArchiver.ProgressCallback>.Push = factory.Push_XYTarArchiver_ProgressCallback;
		StackTraits<XYTarArchiver.FinishCallback>.Push = factory.Push_XYTarArchiver_FinishCallback;
		StackTraits<ZenreLor.SKZipFileArchiver.ProgressCallback>.Push = factory.Push_ZenreLor_SKZipFileArchiver_ProgressCallback;
		StackTraits<ZenreLor.SKZipFileArchiver.FinishCallback>.Push = factory.Push_ZenreLor_SKZipFileArchiver_FinishCallback;
		StackTraits<XYFramework.XYNetwork.DecodeDelegate>.Push = factory.Push_XYFramework_XYNetwork_DecodeDelegate;
		StackTraits<XYFramework.XYNetwork_Socket.ConnectOKCall>.Push = factory.Push_XYFramework_XYNetwork_Socket_ConnectOKCall;
		StackTraits<XYFramework.XYNetwork_Socket.DisconnectCall>.Push = factory.Push_XYFramework_XYNetwork_Socket_DisconnectCall;
		StackTraits<XYFramework.XYNetwork_Socket.ReceivedCall>.Push = factory.Push_XYFramework_XYNetwork_Socket_ReceivedCall;
		StackTraits<XYFramework.XYNetwork_Socket.ErrorCall>.Push = factory.Push_XYFramework_XYNetwork_Socket_ErrorCall;
		StackTraits<UnityEngine.Events.UnityAction<System.Int32>>.Push = factory.Push_UnityEngine_Events_UnityAction_int;
		StackTraits<System.Func<System.String,System.String,UnityEngine.Sprite>>.Push = factory.Push_System_Func_string_string_UnityEngine_Sprite;
		StackTraits<NodeShowInTurn.onAnimationComplete>.Push = factory.Push_NodeShowInTurn_onAnimationComplete;
		StackTraits<ButtonEx.onLongPressedEvent>.Push = factory.Push_ButtonEx_onLongPressedEvent;
		StackTraits<ButtonEx.onLongPressReleaseEvent>.Push = factory.Push_ButtonEx_onLongPressReleaseEvent;
		StackTraits<ButtonEx.onClickEvent>.Push = factory.Push_ButtonEx_onClickEvent;
		StackTraits<TypeWritterEffect.TypeWritterEffectDelegate>.Push = factory.Push_TypeWritterEffect_TypeWritterEffectDelegate;
		StackTraits<System.Action<System.String>>.Push = factory.Push_System_Action_string;
		StackTraits<JetCollider.onColliderTrigger>.Push = factory.Push_JetCollider_onColliderTrigger;
		// The FaceBookSDK pushers are seven consecutive lines, matching the seven in each earlier
		// block.
		StackTraits<FaceBookSDK.OnFBLoginSucced>.Push = factory.Push_FaceBookSDK_OnFBLoginSucced;
		StackTraits<FaceBookSDK.OnFBLoginFaild>.Push = factory.Push_FaceBookSDK_OnFBLoginFaild;
		StackTraits<FaceBookSDK.OnFBShareLinkSucced>.Push = factory.Push_FaceBookSDK_OnFBShareLinkSucced;
		StackTraits<FaceBookSDK.OnFBShareLinkFaild>.Push = factory.Push_FaceBookSDK_OnFBShareLinkFaild;
		StackTraits<FaceBookSDK.OnGotFBMyInfo>.Push = factory.Push_FaceBookSDK_OnGotFBMyInfo;
		StackTraits<FaceBookSDK.OnGotFBFriendInGame>.Push = factory.Push_FaceBookSDK_OnGotFBFriendInGame;
		StackTraits<FaceBookSDK.OnFBInvitedSucceed>.Push = factory.Push_FaceBookSDK_OnFBInvitedSucceed;
		StackTraits<GooglePlayManager.GPDelegate>.Push = factory.Push_GooglePlayManager_GPDelegate;
		StackTraits<GoogleLoginManager.GPDelegate>.Push = factory.Push_GoogleLoginManager_GPDelegate;
		StackTraits<GoogleIAPManager.GPIAPDelegate>.Push = factory.Push_GoogleIAPManager_GPIAPDelegate;
		StackTraits<System.Predicate<System.String>>.Push = factory.Push_System_Predicate_string;
		// This is the final assignment of Register. After it, each of the 114 delegate types has a
		// dictionary entry and its DelegateTraits, TypeTraits and StackTraits set. Nothing returns
		// a result or checks that the four blocks agree, so keeping them in step falls to whoever
		// edits the list.
		StackTraits<System.Comparison<System.String>>.Push = factory.Push_System_Comparison_string;
	}
}
