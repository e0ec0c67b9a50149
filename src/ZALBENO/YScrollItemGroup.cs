using System;
using System.Collections.Generic;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;


namespace ZALBENO
{
	/// <summary>
	/// A row or column of cells made from cellPrefab, each filled by the Lua callback. Indexes
	/// start at 1 everywhere: in the callback, UpdateGroup(index) and GetCellByIndex(index).
	/// </summary>
	public class YScrollItemGroup : UIBehaviour, IClearable
	{
		public enum Direction
		{
			Horizontal,
			Vertical,
		}

		public GameObject cellPrefab;
		public Direction direction = Direction.Vertical;

		List< GameObject > _Cells = new List< GameObject >();
		Stack< GameObject > _Pool = new Stack< GameObject >();
		LuaTable _LuaTarget;
		Action< LuaTable, int, GameObject > _LuaCallback;


		public void SetluaUpdateCellCallback(LuaTable target, Action< LuaTable, int, GameObject > callback)
		{
			_LuaTarget = target;
			_LuaCallback = callback;
		}


		public void ClearLuaHandler()
		{
			_LuaTarget = null;
			_LuaCallback = null;
		}


		/// <summary>
		/// Makes count cells, reusing cached ones, one after another along direction.
		/// </summary>
		public void InitGroup(int count)
		{
			Clear();
			Vector2 size = ((RectTransform)cellPrefab.transform).sizeDelta;
			for (int i = 0; i < count; i++)
			{
				GameObject cell = _Pool.Count > 0 ? _Pool.Pop() : UIUtil.PopObjCell(cellPrefab);
				if (cell == null)
					cell = Instantiate(cellPrefab, transform);
				cell.transform.SetParent(transform);
				cell.SetActive(true);
				((RectTransform)cell.transform).anchoredPosition = direction == Direction.Horizontal
					? new Vector2(i * size.x, 0) : new Vector2(0, -i * size.y);
				_Cells.Add(cell);
			}
			UpdateGroup();
		}


		public void UpdateGroup()
		{
			for (int index = 1; index <= _Cells.Count; index++)
				UpdateGroup(index);
		}


		public void UpdateGroup(int index)
		{
			GameObject cell = GetCellByIndex(index);
			if (cell != null && _LuaCallback != null)
				_LuaCallback(_LuaTarget, index, cell);
		}


		public GameObject GetCellByIndex(int index)
		{
			if (index < 1 || index > _Cells.Count)
				return null;
			return _Cells[index - 1];
		}


		/// <summary>
		/// Hides every cell: the group keeps up to UIUtil.maxCellPoolCount of them and hands the
		/// rest to UIUtil's shared cache.
		/// </summary>
		public void Clear()
		{
			foreach (GameObject cell in _Cells)
			{
				if (_Pool.Count < UIUtil.maxCellPoolCount)
				{
					cell.SetActive(false);
					_Pool.Push(cell);
				}
				else
					UIUtil.PushObjCell(cellPrefab, cell);
			}
			_Cells.Clear();
		}
	}


	/// <summary>
	/// A looping scroll list, as a window hands it out.
	/// </summary>
	public class YScrollList : UIBehaviour
	{
	}
}
