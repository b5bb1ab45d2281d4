using HedgehogTeam.EasyTouch;

public partial class DelegateFactory
{
    /// <summary>
    /// Entry point for callback-type setup; all work is delegated to Register, which is defined in
    /// another part of this partial class.
    /// </summary>
    public static void Init()
    {
        Register();
    }

    #region System

    /// <summary>
    /// Each static field below exists only to name a delegate type, so every slot starts null and
    /// this file never assigns or invokes one.
    /// </summary>
    static System.Action kq;
    static UnityEngine.Events.UnityAction kr;
    static System.Predicate<int> ks;
    static System.Action<int> kt;
    static System.Comparison<int> ku;
    static System.Func<int, int> kw;
    /// <summary>
    /// DOTween tweens a value through a getter/setter pair of the same type, so each tweenable type
    /// below has a matching DOGetter and DOSetter slot.
    /// </summary>
    static DG.Tweening.Core.DOGetter<float> kx;
    static DG.Tweening.Core.DOSetter<float> ky;
    static DG.Tweening.Core.DOGetter<double> kz;
    static DG.Tweening.Core.DOSetter<double> la;
    static DG.Tweening.Core.DOGetter<int> lb;
    static DG.Tweening.Core.DOSetter<int> ld;
    static DG.Tweening.Core.DOGetter<uint> le;
    static DG.Tweening.Core.DOSetter<uint> lf;
    static DG.Tweening.Core.DOGetter<long> lg;
    static DG.Tweening.Core.DOSetter<long> lh;
    static DG.Tweening.Core.DOGetter<ulong> li;
    static DG.Tweening.Core.DOSetter<ulong> lj;
    static DG.Tweening.Core.DOGetter<string> lk;
    static DG.Tweening.Core.DOSetter<string> ll;
    static DG.Tweening.Core.DOGetter<UnityEngine.Vector2> lm;
    static DG.Tweening.Core.DOSetter<UnityEngine.Vector2> ln;
    static DG.Tweening.Core.DOGetter<UnityEngine.Vector3> lo;
    static DG.Tweening.Core.DOSetter<UnityEngine.Vector3> lq;
    static DG.Tweening.Core.DOGetter<UnityEngine.Vector4> lr;
    static DG.Tweening.Core.DOSetter<UnityEngine.Vector4> ls;
    static DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> lt;
    static DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> lu;
    static DG.Tweening.Core.DOGetter<UnityEngine.Color> lv;
    static DG.Tweening.Core.DOSetter<UnityEngine.Color> lw;
    static DG.Tweening.Core.DOGetter<UnityEngine.Rect> lx;
    static DG.Tweening.Core.DOSetter<UnityEngine.Rect> ly;
    /// <summary>
    /// RectOffset is a reference type, unlike the value types above, so a setter for it receives an
    /// object reference rather than a copy.
    /// </summary>
    static DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> lz;
    static DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> ma;

    #endregion

    #region  UnityEngine

    /// <summary>
    /// Unity engine callback types; several are static events, such as low memory and log messages.
    /// </summary>
    static UnityEngine.Camera.CameraCallback mb;
    static UnityEngine.Application.LowMemoryCallback mc;
    static UnityEngine.Application.AdvertisingIdentifierCallback md;
    static UnityEngine.Application.LogCallback me;
    /// <summary>
    /// PCMReaderCallback fills a float sample buffer for a streamed AudioClip, and
    /// PCMSetPositionCallback reports the new sample position.
    /// </summary>
    static UnityEngine.AudioClip.PCMReaderCallback mf;
    static UnityEngine.AudioClip.PCMSetPositionCallback mg;
    static System.Action<UnityEngine.AsyncOperation> mh;
    
    #endregion

    #region ZenreLor

    /// <summary>
    /// Callback types for asset creation, downloads, events, sockets, threads and archive progress.
    /// </summary>
    static ZenreLor.SKAsset.AsyncCreateEndCall mi;
    static ZenreLor.SKAssetManager.AsyncCreateAssetsEndCall mj;
    static System.Action<ZenreLor.SKAssetsRequest> mk;
    static ZenreLor.SKDestroySelf.DestroySelfCall ml;
    static ZenreLor.SKDownload.DownloadProcessCall mm;
    static ZenreLor.SKDownload.CompletedCall mn;
    static ZenreLor.SKEventListener.EventCallBack mo;
    /// <summary>
    /// SKNetwork and XYNetwork each declare their own decode and socket callback types; they are
    /// separate delegate types even where the signatures match, so each needs its own slot.
    /// </summary>
    static ZenreLor.SKNetwork.DecodeDelegate mp;
    static ZenreLor.SKNetwork_Socket.ConnectOKCall mq;
    static ZenreLor.SKNetwork_Socket.DisconnectCall mr;
    static ZenreLor.SKNetwork_Socket.ReceivedCall ms;
    static ZenreLor.SKNetwork_Socket.ErrorCall mt;
    static ZenreLor.SKNetwork_WWW.WWWCompleteCall mu;
    static ZenreLor.SKPlatformListener.PlatformCall mv;
    static ZenreLor.SKThreadFunction.SKThreadVoidDelegate mw;
    static ZenreLor.SKGzipArchiver.ProgressCallback mx;
    static ZenreLor.SKGzipArchiver.FinishCallback my;
    static ZenreLor.SKZipArchiver.ProgressCallback mz;
    static ZenreLor.SKZipArchiver.FinishCallback na;

    #endregion

    #region UnityEventHandler

    static UnityEngine.Events.UnityAction<string> nb;

    #endregion

    #region Spine

    static Spine.AnimationState.TrackEntryDelegate nc;
    static Spine.AnimationState.TrackEntryEventDelegate nd;
    static Spine.Unity.UpdateBonesDelegate ne;
    static Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate nf;
    static Spine.Unity.MeshGeneratorDelegate ng;
    static Spine.Unity.SkeletonRenderer.InstructionDelegate nh;

    #endregion

    #region UnityEngine.SceneManagement

    /// <summary>
    /// These three signatures match SceneManager.sceneLoaded, sceneUnloaded and activeSceneChanged,
    /// in that order.
    /// </summary>
    static UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> ni;
    static UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> nj;
    static UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> nk;

    #endregion

    #region UnityEngine.UI

    static UnityEngine.RectTransform.ReapplyDrivenProperties nl;
    static UnityEngine.Canvas.WillRenderCanvases nm;
    static UnityEngine.Events.UnityAction<float> nn;
    /// <summary>
    /// InputField.OnValidateInput returns the character to insert, so a callback of this type can
    /// replace or reject typed input.
    /// </summary>
    static UnityEngine.UI.InputField.OnValidateInput no;
    static UnityEngine.Events.UnityAction<UnityEngine.EventSystems.BaseEventData> np;
    static UnityEngine.UI.LoopScrollRect.OnScrollCellIndexChange nq;
    static UnityEngine.Events.UnityAction<int, int, int> nr;
    static UnityEngine.Events.UnityAction<UnityEngine.Vector2> ns;

    #endregion

    #region UnityEngine.Video

    static UnityEngine.Video.VideoPlayer.EventHandler nt;
    static UnityEngine.Video.VideoPlayer.ErrorEventHandler nu;
    static UnityEngine.Video.VideoPlayer.TimeEventHandler nv;
    static UnityEngine.Video.VideoPlayer.FrameReadyEventHandler nw;
    static UnityEngine.Events.UnityAction<bool> nx;

    #endregion 

    #region DOTween

    static DG.Tweening.TweenCallback ny;

    #endregion

    #region XYFramework

    /// <summary>
    /// The tar archiver type is declared without a namespace, while the zip file archiver sits in
    /// ZenreLor even though both are listed under this region.
    /// </summary>
    static XYTarArchiver.ProgressCallback nz;
    static XYTarArchiver.FinishCallback oa;
    static ZenreLor.SKZipFileArchiver.ProgressCallback ob;
    static ZenreLor.SKZipFileArchiver.FinishCallback oc;
    static XYFramework.XYNetwork.DecodeDelegate od;
    static XYFramework.XYNetwork_Socket.ConnectOKCall oe;
    static XYFramework.XYNetwork_Socket.DisconnectCall of;
    static XYFramework.XYNetwork_Socket.ReceivedCall og;
    static XYFramework.XYNetwork_Socket.ErrorCall oh;

    #endregion

    #region Game
    /// <summary>
    /// Game-specific callback types for UI components, animation completion and collision triggers.
    /// </summary>
    static UnityEngine.Events.UnityAction<int> oi;
    static System.Func<string, string, UnityEngine.Sprite> oj;
    static NodeShowInTurn.onAnimationComplete ok;
    static ButtonEx.onLongPressedEvent ol;
    static ButtonEx.onLongPressReleaseEvent om;
    static ButtonEx.onClickEvent oo;
    static TypeWritterEffect.TypeWritterEffectDelegate oq;
    #endregion

    static System.Action<string> os;
    static JetCollider.onColliderTrigger ot;
    //----------- FB ---------- //
    static FaceBookSDK.OnFBLoginSucced ou;
    /// <summary>
    /// Facebook login, share, profile, friend and invite results each have a separate delegate
    /// type.
    /// </summary>
    static FaceBookSDK.OnFBLoginFaild ov;
    static FaceBookSDK.OnFBShareLinkSucced ow;
    static FaceBookSDK.OnFBShareLinkFaild oz;
    static FaceBookSDK.OnGotFBMyInfo pa;
    static FaceBookSDK.OnGotFBFriendInGame pc;
    static FaceBookSDK.OnFBInvitedSucceed pd;

    /// <summary>
    /// GooglePlayManager and GoogleLoginManager each declare a delegate named GPDelegate; these are
    /// distinct types, so both slots are kept.
    /// </summary>
    static GooglePlayManager.GPDelegate pe;
    static GoogleLoginManager.GPDelegate pf;
    static GoogleIAPManager.GPIAPDelegate pg;

    /// <summary>
    /// Predicate and Comparison over strings, matching the int versions above, for use with list
    /// searches and sorts.
    /// </summary>
    static System.Predicate<string> ph;
    static System.Comparison<string> pi;
}
