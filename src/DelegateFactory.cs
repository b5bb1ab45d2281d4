/*
 * Declares one static field for each delegate type the program deals with, grouped into regions by
 * the library or feature that owns the type, next to an Init entry point that only calls Register.
 * Each field is static, so it is a single slot shared by the whole program and holds null until
 * something assigns it. Every field names its type in full, so the class compiles only while
 * DOTween, Spine, Unity's UI and video modules and the game's own types are all present.
 */
using HedgehogTeam.EasyTouch;

public partial class DelegateFactory
{
    /// <summary>
    /// Public entry point that forwards straight to Register with no guard, so a second call to
    /// Init runs Register a second time.
    /// </summary>
    public static void Init()
    {
        Register();
    }

    #region System

    /// <summary>
    /// System.Action and UnityAction have the same signature but are distinct delegate types in C#,
    /// so neither can be stored in the other's field. That is why both are declared here, and why
    /// the Action and UnityAction pairs for int and string appear as separate fields further down.
    /// </summary>
    static System.Action action;
    static UnityEngine.Events.UnityAction unityAction;
    static System.Predicate<int> predicateInt;
    static System.Action<int> actionInt;
    static System.Comparison<int> comparisonInt;
    static System.Func<int, int> funcIntInt;
    /// <summary>
    /// Getters and setters come in matched pairs: each value type from float down to RectOffset has
    /// exactly one DOGetter field and one DOSetter field.
    /// </summary>
    static DG.Tweening.Core.DOGetter<float> doGetterFloat;
    static DG.Tweening.Core.DOSetter<float> doSetterFloat;
    static DG.Tweening.Core.DOGetter<double> doGetterDouble;
    static DG.Tweening.Core.DOSetter<double> doSetterDouble;
    static DG.Tweening.Core.DOGetter<int> doGetterInt;
    static DG.Tweening.Core.DOSetter<int> doSetterInt;
    static DG.Tweening.Core.DOGetter<uint> doGetterUint;
    static DG.Tweening.Core.DOSetter<uint> doSetterUint;
    static DG.Tweening.Core.DOGetter<long> doGetterLong;
    static DG.Tweening.Core.DOSetter<long> doSetterLong;
    static DG.Tweening.Core.DOGetter<ulong> doGetterUlong;
    static DG.Tweening.Core.DOSetter<ulong> doSetterUlong;
    static DG.Tweening.Core.DOGetter<string> doGetterString;
    static DG.Tweening.Core.DOSetter<string> doSetterString;
    static DG.Tweening.Core.DOGetter<UnityEngine.Vector2> doGetterVector2;
    static DG.Tweening.Core.DOSetter<UnityEngine.Vector2> doSetterVector2;
    static DG.Tweening.Core.DOGetter<UnityEngine.Vector3> doGetterVector3;
    static DG.Tweening.Core.DOSetter<UnityEngine.Vector3> doSetterVector3;
    static DG.Tweening.Core.DOGetter<UnityEngine.Vector4> doGetterVector4;
    static DG.Tweening.Core.DOSetter<UnityEngine.Vector4> doSetterVector4;
    static DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> doGetterQuaternion;
    static DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> doSetterQuaternion;
    static DG.Tweening.Core.DOGetter<UnityEngine.Color> doGetterColor;
    static DG.Tweening.Core.DOSetter<UnityEngine.Color> doSetterColor;
    static DG.Tweening.Core.DOGetter<UnityEngine.Rect> doGetterRect;
    static DG.Tweening.Core.DOSetter<UnityEngine.Rect> doSetterRect;
    static DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> doGetterRectOffset;
    static DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> doSetterRectOffset;

    #endregion

    #region  UnityEngine

    /// <summary>
    /// These delegate types are nested in Unity engine classes such as Camera, Application and
    /// AudioClip, and the owning class is part of each type's identity.
    /// </summary>
    static UnityEngine.Camera.CameraCallback cameraCallback;
    static UnityEngine.Application.LowMemoryCallback lowMemoryCallback;
    static UnityEngine.Application.AdvertisingIdentifierCallback advertisingIdentifierCallback;
    static UnityEngine.Application.LogCallback logCallback;
    static UnityEngine.AudioClip.PCMReaderCallback pcmReaderCallback;
    static UnityEngine.AudioClip.PCMSetPositionCallback pcmSetPositionCallback;
    static System.Action<UnityEngine.AsyncOperation> actionAsyncOperation;
    
    #endregion

    #region ZenreLor

    static ZenreLor.SKAsset.AsyncCreateEndCall asyncCreateEndCall;
    static ZenreLor.SKAssetManager.AsyncCreateAssetsEndCall asyncCreateAssetsEndCall;
    static System.Action<ZenreLor.SKAssetsRequest> actionSKAssetsRequest;
    static ZenreLor.SKDestroySelf.DestroySelfCall destroySelfCall;
    static ZenreLor.SKDownload.DownloadProcessCall downloadProcessCall;
    static ZenreLor.SKDownload.CompletedCall completedCall;
    static ZenreLor.SKEventListener.EventCallBack eventCallBack;
    /// <summary>
    /// The skNetwork prefix is needed because XYFramework.XYNetwork also nests a type named
    /// DecodeDelegate, and field names must be unique within the class. The socket callbacks and
    /// the archiver progress and finish pairs use owner prefixes for the same reason.
    /// </summary>
    static ZenreLor.SKNetwork.DecodeDelegate skNetworkDecodeDelegate;
    static ZenreLor.SKNetwork_Socket.ConnectOKCall skNetworkSocketConnectOKCall;
    static ZenreLor.SKNetwork_Socket.DisconnectCall skNetworkSocketDisconnectCall;
    static ZenreLor.SKNetwork_Socket.ReceivedCall skNetworkSocketReceivedCall;
    static ZenreLor.SKNetwork_Socket.ErrorCall skNetworkSocketErrorCall;
    static ZenreLor.SKNetwork_WWW.WWWCompleteCall wwwCompleteCall;
    static ZenreLor.SKPlatformListener.PlatformCall platformCall;
    static ZenreLor.SKThreadFunction.SKThreadVoidDelegate skThreadVoidDelegate;
    static ZenreLor.SKGzipArchiver.ProgressCallback skGzipArchiverProgressCallback;
    static ZenreLor.SKGzipArchiver.FinishCallback skGzipArchiverFinishCallback;
    static ZenreLor.SKZipArchiver.ProgressCallback skZipArchiverProgressCallback;
    static ZenreLor.SKZipArchiver.FinishCallback skZipArchiverFinishCallback;

    #endregion

    #region UnityEventHandler

    static UnityEngine.Events.UnityAction<string> unityActionString;

    #endregion

    #region Spine

    static Spine.AnimationState.TrackEntryDelegate trackEntryDelegate;
    static Spine.AnimationState.TrackEntryEventDelegate trackEntryEventDelegate;
    static Spine.Unity.UpdateBonesDelegate updateBonesDelegate;
    static Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate skeletonRendererDelegate;
    static Spine.Unity.MeshGeneratorDelegate meshGeneratorDelegate;
    static Spine.Unity.SkeletonRenderer.InstructionDelegate instructionDelegate;

    #endregion

    #region UnityEngine.SceneManagement

    /// <summary>
    /// UnityAction taking a Scene and a LoadSceneMode, UnityAction taking one Scene, and
    /// UnityAction taking two Scenes are three different closed generic types, so each gets its own
    /// field.
    /// </summary>
    static UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> unityActionSceneLoadSceneMode;
    static UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> unityActionScene;
    static UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> unityActionSceneScene;

    #endregion

    #region UnityEngine.UI

    static UnityEngine.RectTransform.ReapplyDrivenProperties reapplyDrivenProperties;
    static UnityEngine.Canvas.WillRenderCanvases willRenderCanvases;
    static UnityEngine.Events.UnityAction<float> unityActionFloat;
    static UnityEngine.UI.InputField.OnValidateInput onValidateInput;
    static UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> unityActionBaseEventData;
    static UnityEngine.UI.LoopScrollRect.OnScrollCellIndexChange onScrollCellIndexChange;
    static UnityEngine.Events.UnityAction<int, int, int> unityActionIntIntInt;
    static UnityEngine.Events.UnityAction<UnityEngine.Vector2> unityActionVector2;

    #endregion

    #region UnityEngine.Video

    static UnityEngine.Video.VideoPlayer.EventHandler eventHandler;
    static UnityEngine.Video.VideoPlayer.ErrorEventHandler errorEventHandler;
    static UnityEngine.Video.VideoPlayer.TimeEventHandler timeEventHandler;
    static UnityEngine.Video.VideoPlayer.FrameReadyEventHandler frameReadyEventHandler;
    /// <summary>
    /// The region is only a label: this type comes from UnityEngine.Events and has nothing tied to
    /// VideoPlayer in its signature.
    /// </summary>
    static UnityEngine.Events.UnityAction<bool> unityActionBool;

    #endregion 

    #region DOTween

    static DG.Tweening.TweenCallback tweenCallback;

    #endregion

    #region XYFramework

    /// <summary>
    /// The tar archiver type is declared without a namespace, while the zip file archiver sits in
    /// ZenreLor even though both are listed under this region.
    /// </summary>
    static XYTarArchiver.ProgressCallback xyTarArchiverProgressCallback;
    static XYTarArchiver.FinishCallback xyTarArchiverFinishCallback;
    /// <summary>
    /// The sk prefix follows the ZenreLor owner type even though the field sits in this region. It
    /// keeps these callbacks apart from the SKZipArchiver callbacks declared in the ZenreLor
    /// region.
    /// </summary>
    static ZenreLor.SKZipFileArchiver.ProgressCallback skZipFileArchiverProgressCallback;
    static ZenreLor.SKZipFileArchiver.FinishCallback skZipFileArchiverFinishCallback;
    /// <summary>
    /// This is the XYFramework counterpart of skNetworkDecodeDelegate, with a matching set of four
    /// socket callbacks below.
    /// </summary>
    static XYFramework.XYNetwork.DecodeDelegate xyNetworkDecodeDelegate;
    static XYFramework.XYNetwork_Socket.ConnectOKCall xyNetworkSocketConnectOKCall;
    static XYFramework.XYNetwork_Socket.DisconnectCall xyNetworkSocketDisconnectCall;
    static XYFramework.XYNetwork_Socket.ReceivedCall xyNetworkSocketReceivedCall;
    static XYFramework.XYNetwork_Socket.ErrorCall xyNetworkSocketErrorCall;

    #endregion

    #region Game
    static UnityEngine.Events.UnityAction<int> unityActionInt;
    /// <summary>
    /// Func&lt;string, string, Sprite&gt; takes two strings and returns a Sprite. It is the only
    /// Func in the class that returns a Unity object.
    /// </summary>
    static System.Func<string, string, UnityEngine.Sprite> funcStringStringSprite;
    static NodeShowInTurn.onAnimationComplete onAnimationComplete;
    static ButtonEx.onLongPressedEvent onLongPressedEvent;
    static ButtonEx.onLongPressReleaseEvent onLongPressReleaseEvent;
    static ButtonEx.onClickEvent onClickEvent;
    static TypeWritterEffect.TypeWritterEffectDelegate typeWritterEffectDelegate;
    #endregion

    /// <summary>
    /// These two fields sit outside any region. Action&lt;string&gt; here is a different type from
    /// the UnityAction&lt;string&gt; field in the UnityEventHandler region.
    /// </summary>
    static System.Action<string> actionString;
    static JetCollider.onColliderTrigger onColliderTrigger;
    //----------- FB ---------- //
    static FaceBookSDK.OnFBLoginSucced onFBLoginSucced;
    /// <summary>
    /// These are Facebook SDK result callbacks, one field each for login failure, link-share
    /// success and failure, profile info, in-game friends and invites, alongside the login-success
    /// field above.
    /// </summary>
    static FaceBookSDK.OnFBLoginFaild onFBLoginFaild;
    static FaceBookSDK.OnFBShareLinkSucced onFBShareLinkSucced;
    static FaceBookSDK.OnFBShareLinkFaild onFBShareLinkFaild;
    static FaceBookSDK.OnGotFBMyInfo onGotFBMyInfo;
    static FaceBookSDK.OnGotFBFriendInGame onGotFBFriendInGame;
    static FaceBookSDK.OnFBInvitedSucceed onFBInvitedSucceed;

    /// <summary>
    /// GooglePlayManager and GoogleLoginManager each nest a delegate named GPDelegate, and the
    /// owner prefix in the field names tells the two apart.
    /// </summary>
    static GooglePlayManager.GPDelegate googlePlayManagerGPDelegate;
    static GoogleLoginManager.GPDelegate googleLoginManagerGPDelegate;
    static GoogleIAPManager.GPIAPDelegate gpIAPDelegate;

    /// <summary>
    /// Predicate&lt;string&gt; and Comparison&lt;string&gt; are closed generic types separate from
    /// the Predicate&lt;int&gt; and Comparison&lt;int&gt; fields at the top, so each element type
    /// needs its own field.
    /// </summary>
    static System.Predicate<string> predicateString;
    static System.Comparison<string> comparisonString;
}
