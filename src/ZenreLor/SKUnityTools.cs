/*
 * Thin static wrappers over Unity APIs for creating, finding and destroying objects, moving
 * transforms, random numbers, PlayerPrefs storage, memory figures, navmesh queries and mesh
 * combining. Most methods hold no state. Mesh combining keeps one static list, so
 * beginCombineMesh, then any number of addCombineMesh calls, then endCombineMesh must run in that
 * order, one combine at a time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Profiling;

namespace ZenreLor
{
	/// <summary>
	/// Everyday Unity helpers for Lua (static lib "SKUnityTools").
	/// </summary>
	public static class SKUnityTools
	{
		public const int KBSIZE = 1048576;

		/// <summary>
		/// Null outside a begin/end pair, so addCombineMesh needs beginCombineMesh to have run
		/// first.
		/// </summary>
		private static List<CombineInstance> mCombineInstances;

		public static GameObject createGameObject (bool active)
		{
			return createGameObject ("GameObject", active);
		}

		public static GameObject createGameObject (string name, bool active)
		{
			GameObject go = new GameObject (name);
			// A new GameObject starts active, so passing false deactivates it before anything else
			// sees it.
			go.SetActive (active);
			return go;
		}

		public static Component addComponent (GameObject go, Type monoType)
		{
			return go.AddComponent (monoType);
		}

		// Returns the component already there, or adds one.
		public static Component tryAddComponent (GameObject go, Type monoType)
		{
			Component component = go.GetComponent (monoType);
			if (component == null) {
				component = go.AddComponent (monoType);
			}
			return component;
		}

		// Adds only when the object has none, so there is never a second one; returns null when one is there.
		public static Component addOnlyComponent (GameObject go, Type monoType)
		{
			if (go.GetComponent (monoType) != null) {
				return null;
			}
			return go.AddComponent (monoType);
		}

		public static void dontDestroyOnLoad (UnityEngine.Object target)
		{
			UnityEngine.Object.DontDestroyOnLoad (target);
		}

		public static void dontDestroyOnLoad (GameObject go)
		{
			// Unity honours this only for root objects, so a child must be unparented first.
			UnityEngine.Object.DontDestroyOnLoad (go);
		}

		public static UnityEngine.Object instantiate (UnityEngine.Object srcObj)
		{
			return UnityEngine.Object.Instantiate (srcObj);
		}

		public static UnityEngine.Object instantiate (UnityEngine.Object srcObj, string name)
		{
			// Replaces the "(Clone)" suffix that Instantiate appends to the name.
			UnityEngine.Object obj = UnityEngine.Object.Instantiate (srcObj);
			obj.name = name;
			return obj;
		}

		public static UnityEngine.Object instantiate (UnityEngine.Object srcObj, Vector3 position, Quaternion rotation)
		{
			return UnityEngine.Object.Instantiate (srcObj, position, rotation);
		}

		public static UnityEngine.Object instantiate (UnityEngine.Object srcObj, string name, Vector3 position, Quaternion rotation)
		{
			UnityEngine.Object obj = UnityEngine.Object.Instantiate (srcObj, position, rotation);
			obj.name = name;
			return obj;
		}

		public static void deleteObject (UnityEngine.Object obj)
		{
			// Destroy is deferred to the end of the frame, so the object is still there until
			// then.
			UnityEngine.Object.Destroy (obj);
		}

		public static void deleteChildObjects (GameObject parent)
		{
			deleteChildObjects (parent.transform);
		}

		public static void deleteChildObjects (Transform parent)
		{
			// Destroy is deferred, so childCount still counts these children for the rest of the
			// frame.
			for (int i = parent.childCount - 1; i >= 0; i--) {
				UnityEngine.Object.Destroy (parent.GetChild (i).gameObject);
			}
		}

		public static void deleteObjImmediate (UnityEngine.Object go)
		{
			// Destroys at once, unlike deleteObject; includeChildren is passed straight to
			// DestroyImmediate.
			UnityEngine.Object.DestroyImmediate (go);
		}

		public static void deleteObjImmediate (UnityEngine.Object go, bool includeChildren)
		{
			UnityEngine.Object.DestroyImmediate (go, includeChildren);
		}

		public static void toInitTransform (Transform localTransform)
		{
			localTransform.localPosition = Vector3.zero;
			localTransform.localRotation = Quaternion.identity;
			localTransform.localScale = Vector3.one;
		}

		public static void setTransformParent (Transform updateTransform, Transform parent)
		{
			// worldPositionStays false keeps the local values, so the child keeps its local offset
			// under the new parent.
			updateTransform.SetParent (parent, false);
		}

		public static void clearTransformParent (Transform updateTransform)
		{
			// Keeps the world pose, since SetParent defaults to worldPositionStays true.
			updateTransform.SetParent (null);
		}

		public static Transform getTransform (GameObject go, string path)
		{
			return getTransform (go.transform, path);
		}

		public static Transform getTransform (Transform trans, string path)
		{
			// path is slash-separated and relative, and inactive children are found too. A missing
			// path gives null.
			return trans.Find (path);
		}

		public static GameObject getObject (GameObject go, string path)
		{
			return getObject (go.transform, path);
		}

		public static GameObject getObject (Transform trans, string path)
		{
			Transform child = trans.Find (path);
			return child == null ? null : child.gameObject;
		}

		public static Component getComponent (GameObject go, string path, string typeName)
		{
			return getComponent (go.transform, path, typeName);
		}

		public static Component getComponent (Transform trans, string path, string typeName)
		{
			Transform child = trans.Find (path);
			// Looks the component up by type name and gives null when the child or the component
			// is missing.
			return child == null ? null : child.GetComponent (typeName);
		}

		public static UnityEngine.Object findComponent (Type monoType)
		{
			// Searches only active objects.
			return UnityEngine.Object.FindObjectOfType (monoType);
		}

		public static UnityEngine.Object[] findComponents (Type monoType)
		{
			return UnityEngine.Object.FindObjectsOfType (monoType);
		}

		public static GameObject findGameObject (string path)
		{
			return GameObject.Find (path);
		}

		public static Renderer[] getRenderers (GameObject go)
		{
			// true includes inactive children, as well as the root itself.
			return go.GetComponentsInChildren<Renderer> (true);
		}

		public static Component[] getComponentsInChild (GameObject go, Type monoType, bool includeInactive)
		{
			return go.GetComponentsInChildren (monoType, includeInactive);
		}

		public static Component[] getComponentsInChild (Transform trans, Type monoType, bool includeInactive)
		{
			return trans.GetComponentsInChildren (monoType, includeInactive);
		}

		public static Component getComponentInChild (GameObject go, Type monoType)
		{
			return go.GetComponentInChildren (monoType);
		}

		public static float random (float min, float max)
		{
			// The float Range includes max, so random(0f, 1f) can return 1.
			return UnityEngine.Random.Range (min, max);
		}

		public static int random (int min, int max)
		{
			// The int Range excludes max: random(1, 3) returns 1 or 2, and randomInt behaves the
			// same.
			return UnityEngine.Random.Range (min, max);
		}

		public static float randomFloat (float min, float max)
		{
			return UnityEngine.Random.Range (min, max);
		}

		public static int randomInt (int min, int max)
		{
			return UnityEngine.Random.Range (min, max);
		}

		public static void setLayer (GameObject go, int layer)
		{
			// Every descendant, active or not, gets the layer, including the root.
			foreach (Transform trans in go.GetComponentsInChildren<Transform> (true)) {
				trans.gameObject.layer = layer;
			}
		}

		public static void setRenderQueue (GameObject go, int queue)
		{
			foreach (Renderer renderer in getRenderers (go)) {
				// Reading renderer.materials makes per-renderer material instances, so only this
				// object's queue changes and new materials are created.
				foreach (Material material in renderer.materials) {
					material.renderQueue = queue;
				}
			}
		}

		public static void setFogEnabled (bool isOpen)
		{
			RenderSettings.fog = isOpen;
		}

		// Re-finds each material's shader by name (materials loaded from bundles in the editor need it).
		public static void reimportShader ()
		{
			foreach (Renderer renderer in UnityEngine.Object.FindObjectsOfType<Renderer> ()) {
				// sharedMaterials are the shared assets, so every object using them is affected.
				foreach (Material material in renderer.sharedMaterials) {
					if (material != null && material.shader != null) {
						material.shader = Shader.Find (material.shader.name);
					}
				}
			}
		}

		public static void scaleAnimation (Animation animation, float scaleSpeed)
		{
			// Sets the speed of each clip's state: 1 is normal speed and 2 is double speed.
			foreach (AnimationState state in animation) {
				state.speed = scaleSpeed;
			}
		}

		public static AnimationClip getAnimationClip (Animation animation, string stateName)
		{
			// The indexer gives null for an unknown state name.
			AnimationState state = animation [stateName];
			return state == null ? null : state.clip;
		}

		public static AnimationClip getAnimationClip (Animator animator, string stateName)
		{
			if (animator.runtimeAnimatorController == null) {
				return null;
			}
			// Matches clip names rather than Animator state names, and returns the first match.
			foreach (AnimationClip clip in animator.runtimeAnimatorController.animationClips) {
				if (clip.name == stateName) {
					return clip;
				}
			}
			return null;
		}

		public static bool hasData (string key)
		{
			return PlayerPrefs.HasKey (key);
		}

		public static void setDataStr (string key, string value)
		{
			PlayerPrefs.SetString (key, value);
		}

		public static void setDataInt (string key, int value)
		{
			PlayerPrefs.SetInt (key, value);
		}

		public static void setDataFloat (string key, float value)
		{
			PlayerPrefs.SetFloat (key, value);
		}

		public static void saveData ()
		{
			// Writes PlayerPrefs to storage now. Otherwise they are written when the application
			// quits.
			PlayerPrefs.Save ();
		}

		public static string getDataStr (string key)
		{
			return PlayerPrefs.GetString (key);
		}

		public static int getDataInt (string key)
		{
			// A missing key gives 0, as does getDataFloat, so use hasData to tell a stored 0 from
			// no value.
			return PlayerPrefs.GetInt (key);
		}

		public static float getDataFloat (string key)
		{
			return PlayerPrefs.GetFloat (key);
		}

		public static long getTotalAllocatedMemory ()
		{
			return Profiler.GetTotalAllocatedMemoryLong ();
		}

		public static long getTotalReservedMemory ()
		{
			return Profiler.GetTotalReservedMemoryLong ();
		}

		public static long getTotalUnusedReservedMemory ()
		{
			return Profiler.GetTotalUnusedReservedMemoryLong ();
		}

		public static void gc ()
		{
			// Collects first, so managed references are dropped before assets are scanned.
			// UnloadUnusedAssets runs asynchronously and is not waited for.
			GC.Collect ();
			Resources.UnloadUnusedAssets ();
		}

		public static void unloadAsset (UnityEngine.Object target)
		{
			Resources.UnloadAsset (target);
		}

		// Returns the input position when no navmesh point is found within maxDistance.
		public static Vector3 sampleNavMeshPosition (Vector3 position, float maxDistance, int areaMask)
		{
			NavMeshHit hit;
			// Finds the nearest navmesh point within maxDistance whose area is in areaMask.
			if (NavMesh.SamplePosition (position, out hit, maxDistance, areaMask)) {
				return hit.position;
			}
			return position;
		}

		public static bool isVector3Zero (Vector3 v)
		{
			// Unity's == on Vector3 is approximate, so tiny non-zero vectors also count as zero.
			return v == Vector3.zero;
		}

		public static Collider navMeshToMeshCollider ()
		{
			// Triangulation vertices are in world space, and the new object sits at the origin, so
			// the collider lines up with the navmesh.
			NavMeshTriangulation triangulation = NavMesh.CalculateTriangulation ();
			Mesh mesh = new Mesh ();
			mesh.vertices = triangulation.vertices;
			mesh.triangles = triangulation.indices;
			MeshCollider collider = new GameObject ("NavMeshCollider").AddComponent<MeshCollider> ();
			collider.sharedMesh = mesh;
			return collider;
		}

		public static void beginCombineMesh ()
		{
			// Starting a new combine discards any earlier unfinished list.
			mCombineInstances = new List<CombineInstance> ();
		}

		public static void addCombineMesh (Mesh mesh, Transform trans)
		{
			CombineInstance combine = new CombineInstance ();
			combine.mesh = mesh;
			// localToWorldMatrix places each mesh in world space in the combined result.
			combine.transform = trans.localToWorldMatrix;
			mCombineInstances.Add (combine);
		}

		public static CombineInstance[] endCombineMesh ()
		{
			CombineInstance[] result = mCombineInstances.ToArray ();
			// Resets the state, so a new combine needs beginCombineMesh again.
			mCombineInstances = null;
			return result;
		}

		public static string getSystemTimeString ()
		{
			// Local time in 24-hour form.
			return DateTime.Now.ToString ("yyyy-MM-dd HH:mm:ss");
		}
	}
}
