/// <summary>
/// Exposes the UnityEngine.UI.YMovie component to Lua through SLua. Each static function receives
/// the raw Lua state, reads the target object from stack slot 1 with checkSelf and any argument
/// from slot 2 onward, then calls the matching YMovie method or property. It answers with a leading
/// true status flag, followed by the value for getters. Any exception is passed to error instead of
/// escaping into native code. reg builds the Lua type table from these functions, and Lua scripts
/// reach the component only through that table.
/// </summary>
public class Lua_UnityEngine_UI_YMovie : SLua.LuaObject {
	/// <summary>
	/// The constructor is empty because every binding is static and all state lives on the YMovie
	/// instance taken from the Lua stack.
	/// </summary>
	public Lua_UnityEngine_UI_YMovie() {
	}
	/// <summary>
	/// MonoPInvokeCallback lets native Lua call this static method through a function pointer,
	/// which ahead-of-time compiled Unity builds require for callbacks.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Play(System.IntPtr l) {
		try {
			// Slot 1 is the receiver of a colon call such as movie:Play(x). If it is not a YMovie,
			// the cast throws, and the catch below reports it.
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			bool a1;
			// Slot 2 is converted to a bool; a value that cannot be read as a bool throws and goes
			// to the catch.
			checkType(l,2,out a1);
			self.Play(a1);
			// The single pushed true is the success flag every binding returns first, and the
			// returned count of 1 tells Lua how many values are on the stack.
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			// Whatever count error returns becomes this call's result, so Lua sees the exception
			// rather than a crash in the host.
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Stop(System.IntPtr l) {
		try {
			// Same receiver and bool-argument pattern as Play, with the value forwarded to Stop.
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			bool a1;
			checkType(l,2,out a1);
			self.Stop(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Close(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			// Takes no arguments beyond the receiver; extra Lua arguments are ignored.
			self.Close();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int Clear(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			// Clear receives only the receiver; no argument is read from the stack.
			self.Clear();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int SetNativeSize(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			// Only the receiver is checked before SetNativeSize runs.
			self.SetNativeSize();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int UpdateInEditor(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			// Called like any other method here; the binding adds no editor-only check.
			self.UpdateInEditor();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int SetMoviePlayOverHandler(System.IntPtr l) {
		try {
			// argc counts every stack value including the receiver, so 3 means a table and a
			// callback, and 4 adds a trailing table.
			int argc = LuaInterface.LuaDLL.lua_gettop(l);
			if(argc==3){
				UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
				SLua.LuaTable a1;
				checkType(l,2,out a1);
				System.Action<SLua.LuaTable,UnityEngine.UI.YMovie,SLua.LuaTable> a2;
				// checkDelegate turns the Lua function in slot 3 into an Action taking a LuaTable,
				// the YMovie and a LuaTable.
				SLua.LuaDelegation.checkDelegate(l,3,out a2);
				self.SetMoviePlayOverHandler(a1,a2);
				pushValue(l,true);
				return 1;
			}
			else if(argc==4){
				// The four-argument case repeats the first two reads, then adds the table from
				// slot 4 for the three-parameter overload.
				UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
				SLua.LuaTable a1;
				checkType(l,2,out a1);
				System.Action<SLua.LuaTable,UnityEngine.UI.YMovie,SLua.LuaTable> a2;
				SLua.LuaDelegation.checkDelegate(l,3,out a2);
				SLua.LuaTable a3;
				checkType(l,4,out a3);
				self.SetMoviePlayOverHandler(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			// Any other count, for example 2 when the callback is missing, returns false plus a
			// message as two values instead of raising a Lua error.
			pushValue(l,false);
			LuaInterface.LuaDLL.lua_pushstring(l,"No matched override function to call");
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int ClearLuaHandler(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			self.ClearLuaHandler();
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_playOverHandler(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			System.Action<UnityEngine.UI.YMovie> v;
			// op reports how the Lua value should be applied: 0 replaces the handler, 1 adds to it
			// and 2 removes from it. Any other value leaves the handler unchanged but still
			// returns true.
			int op=SLua.LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.playOverHandler=v;
			else if(op==1) self.playOverHandler+=v;
			else if(op==2) self.playOverHandler-=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_video(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			// Getters push two values, the true flag and then the property value, so Lua receives
			// both.
			pushValue(l,true);
			pushValue(l,self.video);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_video(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			string v;
			// The new video value must be readable as a string from slot 2; otherwise the call
			// fails through the catch.
			checkType(l,2,out v);
			self.video=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_autoClose(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l,true);
			// autoClose is read on each call, so Lua always sees the component's value at that
			// moment.
			pushValue(l,self.autoClose);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_autoClose(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			// Assigns straight to the component, so any logic in the YMovie property setter runs
			// here.
			self.autoClose=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_autoLoad(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l,true);
			// Returns the flag and the current autoLoad value as a pair.
			pushValue(l,self.autoLoad);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_autoLoad(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			// The bool in slot 2 replaces autoLoad.
			self.autoLoad=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_autoPlay(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l,true);
			// Returns the flag and the current autoPlay value.
			pushValue(l,self.autoPlay);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_autoPlay(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			// The bool in slot 2 replaces autoPlay.
			self.autoPlay=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_keepAspectRatio(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l,true);
			// Returns the flag and the current keepAspectRatio value.
			pushValue(l,self.keepAspectRatio);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_keepAspectRatio(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			// The bool in slot 2 replaces keepAspectRatio.
			self.keepAspectRatio=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_loop(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l,true);
			// Returns the flag and the current loop value.
			pushValue(l,self.loop);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_loop(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			// The bool in slot 2 replaces loop.
			self.loop=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_volume(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l,true);
			// Volume travels to Lua as a number next to the true flag.
			pushValue(l,self.volume);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_volume(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			float v;
			// Slot 2 is read as a float, so a Lua integer such as 1 arrives as 1.0. The binding
			// applies no range check before assigning.
			checkType(l,2,out v);
			self.volume=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_mute(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l,true);
			// Returns the flag and the current mute value.
			pushValue(l,self.mute);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_mute(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			// The bool in slot 2 replaces mute.
			self.mute=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_playing(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l,true);
			// playing has only a getter, so Lua can read it but not assign it.
			pushValue(l,self.playing);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_debugInEditor(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l,true);
			// Returns the flag and the current debugInEditor value.
			pushValue(l,self.debugInEditor);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_debugInEditor(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			bool v;
			checkType(l,2,out v);
			// The bool in slot 2 replaces debugInEditor.
			self.debugInEditor=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_currentTexture(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l,true);
			// pushValue hands the texture object to Lua; reg registers no setter for it.
			pushValue(l,self.currentTexture);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_videoWidth(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l,true);
			// videoWidth is read-only from Lua and comes back as the second return value.
			pushValue(l,self.videoWidth);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_videoHeight(System.IntPtr l) {
		try {
			UnityEngine.UI.YMovie self = (UnityEngine.UI.YMovie)checkSelf(l);
			pushValue(l,true);
			// videoHeight is read-only from Lua, paired with the same success flag.
			pushValue(l,self.videoHeight);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	public static void reg(System.IntPtr l) {
		// Opens the type table under the full type name; each addMember call that follows writes
		// into that open table.
		getTypeTable(l,"UnityEngine.UI.YMovie");
		// Method members are registered from their delegates alone, so Lua sees them by each
		// function's name.
		addMember(l,new LuaInterface.LuaCSFunction(Play));
		addMember(l,new LuaInterface.LuaCSFunction(Stop));
		addMember(l,new LuaInterface.LuaCSFunction(Close));
		addMember(l,new LuaInterface.LuaCSFunction(Clear));
		addMember(l,new LuaInterface.LuaCSFunction(SetNativeSize));
		addMember(l,new LuaInterface.LuaCSFunction(UpdateInEditor));
		addMember(l,new LuaInterface.LuaCSFunction(SetMoviePlayOverHandler));
		addMember(l,new LuaInterface.LuaCSFunction(ClearLuaHandler));
		// A null getter makes playOverHandler write-only, matching the single set_playOverHandler
		// binding.
		addMember(l,"playOverHandler",null,new LuaInterface.LuaCSFunction(set_playOverHandler),true);
		addMember(l,"video",new LuaInterface.LuaCSFunction(get_video),new LuaInterface.LuaCSFunction(set_video),true);
		addMember(l,"autoClose",new LuaInterface.LuaCSFunction(get_autoClose),new LuaInterface.LuaCSFunction(set_autoClose),true);
		addMember(l,"autoLoad",new LuaInterface.LuaCSFunction(get_autoLoad),new LuaInterface.LuaCSFunction(set_autoLoad),true);
		addMember(l,"autoPlay",new LuaInterface.LuaCSFunction(get_autoPlay),new LuaInterface.LuaCSFunction(set_autoPlay),true);
		addMember(l,"keepAspectRatio",new LuaInterface.LuaCSFunction(get_keepAspectRatio),new LuaInterface.LuaCSFunction(set_keepAspectRatio),true);
		addMember(l,"loop",new LuaInterface.LuaCSFunction(get_loop),new LuaInterface.LuaCSFunction(set_loop),true);
		addMember(l,"volume",new LuaInterface.LuaCSFunction(get_volume),new LuaInterface.LuaCSFunction(set_volume),true);
		addMember(l,"mute",new LuaInterface.LuaCSFunction(get_mute),new LuaInterface.LuaCSFunction(set_mute),true);
		// Passing null as the setter leaves playing, currentTexture, videoWidth and videoHeight
		// readable but not writable from Lua.
		addMember(l,"playing",new LuaInterface.LuaCSFunction(get_playing),null,true);
		addMember(l,"debugInEditor",new LuaInterface.LuaCSFunction(get_debugInEditor),new LuaInterface.LuaCSFunction(set_debugInEditor),true);
		addMember(l,"currentTexture",new LuaInterface.LuaCSFunction(get_currentTexture),null,true);
		addMember(l,"videoWidth",new LuaInterface.LuaCSFunction(get_videoWidth),null,true);
		addMember(l,"videoHeight",new LuaInterface.LuaCSFunction(get_videoHeight),null,true);
		// Must come after every addMember call because it finishes the open table and binds it to
		// YMovie, naming MonoBehaviour as the base type for inherited members.
		createTypeMetatable(l,null, typeof(UnityEngine.UI.YMovie),typeof(UnityEngine.MonoBehaviour));
	}
}
