using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


namespace ZALBENO
{
	/// <summary>
	/// UI helpers, and the cell cache that scroll groups share.
	/// </summary>
	public class UIUtil
	{
		/// <summary>
		/// How many hidden cells the shared cache keeps, and how many each scroll group keeps.
		/// </summary>
		public static int maxObjCellPoolCount = 20;
		public static int maxCellPoolCount = 5;

		static Dictionary< GameObject, Stack< GameObject > > _ObjCells = new Dictionary< GameObject, Stack< GameObject > >();
		static GameObject _CacheRoot;


		public static int ObjCellCacheNum
		{
			get
			{
				int count = 0;
				foreach (var cells in _ObjCells.Values)
					count += cells.Count;
				return count;
			}
		}


		/// <summary>
		/// Clears every IClearable under go, then destroys go.
		/// </summary>
		public static void DestroyUIGameObject(GameObject go)
		{
			if (go == null)
				return;
			foreach (IClearable clearable in go.GetComponentsInChildren< IClearable >(true))
				clearable.Clear();
			Object.Destroy(go);
		}


		public static YLabel GetYLabel(GameObject go)
		{
			return go.GetComponent< YLabel >();
		}


		public static YLabel GetYLabel(GameObject go, string path)
		{
			Transform child = go.transform.Find(path);
			return child == null ? null : child.GetComponent< YLabel >();
		}


		/// <summary>
		/// Keeps a hidden cell of prefab for reuse while the cache has room, else destroys it.
		/// </summary>
		public static void PushObjCell(GameObject prefab, GameObject cell)
		{
			if (ObjCellCacheNum >= maxObjCellPoolCount)
			{
				Object.Destroy(cell);
				return;
			}
			if (_CacheRoot == null)
			{
				_CacheRoot = new GameObject("UIUtilCellCache");
				_CacheRoot.SetActive(false);
			}
			cell.SetActive(false);
			cell.transform.SetParent(_CacheRoot.transform);
			Stack< GameObject > cells;
			if (!_ObjCells.TryGetValue(prefab, out cells))
				_ObjCells[prefab] = cells = new Stack< GameObject >();
			cells.Push(cell);
		}


		/// <summary>
		/// A cached cell of prefab, or null when there is none.
		/// </summary>
		public static GameObject PopObjCell(GameObject prefab)
		{
			Stack< GameObject > cells;
			if (!_ObjCells.TryGetValue(prefab, out cells) || cells.Count == 0)
				return null;
			return cells.Pop();
		}
	}
}
