/// <summary>
/// Exposes a Unity scroll-group component to Lua through SLua. Each static callback reads its
/// arguments from the Lua stack, calls the matching member on the component instance, and pushes a
/// true status flag plus any result. It then returns the count of values pushed, and any exception
/// goes to SLua.LuaObject.error, whose result becomes the return value. The reg method builds the
/// type table, adds the methods and the direction and cellPrefab properties, and creates the
/// metatable with the constructor and UIBehaviour as base type, so Lua reaches none of these
/// callbacks until reg has run on that state.
/// </summary>
public class Lua_ZALBENO_YScrollItemGroup : SLua.LuaObject {
	public Lua_ZALBENO_YScrollItemGroup() {}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			ZALBENO.YScrollItemGroup o;
			// The component is hosted on a newly created empty GameObject because Unity components
			// are added with AddComponent rather than constructed with new.
			o=new UnityEngine.GameObject().AddComponent<ZALBENO.YScrollItemGroup>();
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,o);
			// Two values go back: the status flag first, then the new component.
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int SetluaUpdateCellCallback(System.IntPtr l) {
		try {
			ZALBENO.YScrollItemGroup self=(ZALBENO.YScrollItemGroup)SLua.LuaObject.checkSelf(l);
			SLua.LuaTable a1;
			// Stack slot 1 holds the instance, so real arguments start at index 2: the table comes
			// from slot 2 and the three-argument delegate from slot 3, and both are handed over
			// together.
			SLua.LuaObject.checkType(l,2,out a1);
			System.Action<SLua.LuaTable,int,UnityEngine.GameObject> a2;
			SLua.LuaDelegation.checkDelegate(l,3,out a2);
			self.SetluaUpdateCellCallback(a1,a2);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int ClearLuaHandler(System.IntPtr l) {
		try {
			ZALBENO.YScrollItemGroup self=(ZALBENO.YScrollItemGroup)SLua.LuaObject.checkSelf(l);
			self.ClearLuaHandler();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int InitGroup(System.IntPtr l) {
		try {
			ZALBENO.YScrollItemGroup self=(ZALBENO.YScrollItemGroup)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			self.InitGroup(a1);
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int UpdateGroup(System.IntPtr l) {
		try {
			// The count from lua_gettop includes self, so 2 means one int argument and 1 means
			// none; for example, group:UpdateGroup(5) gives argc 2 and calls UpdateGroup(5).
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			if(argc==2) {
				ZALBENO.YScrollItemGroup self=(ZALBENO.YScrollItemGroup)SLua.LuaObject.checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				self.UpdateGroup(a1);
				pushValue(l,true);
				return 1;
			}
			else if(argc==1){
				ZALBENO.YScrollItemGroup self=(ZALBENO.YScrollItemGroup)SLua.LuaObject.checkSelf(l);
				self.UpdateGroup();
				pushValue(l,true);
				return 1;
			}
			// Any other argument count does not throw; it reports failure as false plus a message
			// string, returning 2.
			pushValue(l,false);
			LuaInterface.LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Clear(System.IntPtr l) {
		try {
			ZALBENO.YScrollItemGroup self=(ZALBENO.YScrollItemGroup)SLua.LuaObject.checkSelf(l);
			self.Clear();
			SLua.LuaObject.pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int GetCellByIndex(System.IntPtr l) {
		try {
			ZALBENO.YScrollItemGroup self=(ZALBENO.YScrollItemGroup)SLua.LuaObject.checkSelf(l);
			System.Int32 a1;
			SLua.LuaObject.checkType(l,2,out a1);
			UnityEngine.GameObject o=self.GetCellByIndex(a1);
			SLua.LuaObject.pushValue(l,true);
			// The cell GameObject is pushed as the second return value after the status flag.
			SLua.LuaObject.pushValue(l,o);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_direction(System.IntPtr l) {
		try {
			ZALBENO.YScrollItemGroup self=(ZALBENO.YScrollItemGroup)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			// The enum crosses to Lua as its int value, and set_direction reads it back through
			// checkEnum.
			SLua.LuaObject.pushEnum(l,(int)self.direction);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_direction(System.IntPtr l) {
		try {
			ZALBENO.YScrollItemGroup self=(ZALBENO.YScrollItemGroup)SLua.LuaObject.checkSelf(l);
			ZALBENO.YScrollItemGroup.Direction v;
			checkEnum(l,2,out v);
			self.direction=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_cellPrefab(System.IntPtr l) {
		try {
			ZALBENO.YScrollItemGroup self=(ZALBENO.YScrollItemGroup)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,true);
			SLua.LuaObject.pushValue(l,self.cellPrefab);
			return 2;
		}
		catch(System.Exception e) {
			return SLua.LuaObject.error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_cellPrefab(System.IntPtr l) {
		try {
			ZALBENO.YScrollItemGroup self=(ZALBENO.YScrollItemGroup)SLua.LuaObject.checkSelf(l);
			UnityEngine.GameObject v;
			// The setter pushes only the status flag, so Lua gets one value back.
			checkType(l,2,out v);
			self.cellPrefab=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	public static void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"ZALBENO.YScrollItemGroup");
		SLua.LuaObject.addMember(l,SetluaUpdateCellCallback);
		SLua.LuaObject.addMember(l,ClearLuaHandler);
		SLua.LuaObject.addMember(l,InitGroup);
		SLua.LuaObject.addMember(l,UpdateGroup);
		SLua.LuaObject.addMember(l,Clear);
		SLua.LuaObject.addMember(l,GetCellByIndex);
		// Methods are added under their own delegate names, while the two properties are given
		// explicit names with a getter and setter pair each.
		SLua.LuaObject.addMember(l,"direction",get_direction,set_direction,true);
		SLua.LuaObject.addMember(l,"cellPrefab",get_cellPrefab,set_cellPrefab,true);
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(ZALBENO.YScrollItemGroup),typeof(UnityEngine.EventSystems.UIBehaviour));
	}
}
