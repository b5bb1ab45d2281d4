using LuaInterface;

namespace Game.Tests;

// LuaInterface on a bare LuaState (no engine): class registration and base lookup, errors from bound
// calls, delegates both ways. The small Wraps below are written the way the generated ones are.
public class LuaInterfaceTests
{
    public class Shape { public int sides = 3; public string Name() => "shape" + sides; }
    public class Square : Shape { public Square() { sides = 4; } public int Area(int a) => a * a; }
    public delegate int Twice(int x);

    class TwiceEvent : LuaDelegate
    {
        public TwiceEvent(LuaFunction func) : base(func) { }
        public TwiceEvent(LuaFunction func, LuaTable self) : base(func, self) { }
        public int Call(int x) { func.BeginPCall(); func.Push(x); func.PCall(); int r = (int)func.CheckNumber(); func.EndPCall(); return r; }
        public int CallWithSelf(int x) { func.BeginPCall(); func.Push(self); func.Push(x); func.PCall(); int r = func.CheckValue<int>(); func.EndPCall(); return r; }
    }

    static Twice CreateTwice(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) return x => 0;
        TwiceEvent target = flag ? new TwiceEvent(func, self) : new TwiceEvent(func);
        Twice d = flag ? target.CallWithSelf : target.Call;
        target.method = d.Method;
        return d;
    }

    static int New(IntPtr L)
    {
        try { ToLua.CheckArgsCount(L, 0); ToLua.PushObject(L, new Square()); return 1; }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    static int Name(IntPtr L)
    {
        try { ToLua.CheckArgsCount(L, 1); LuaDLL.lua_pushstring(L, ((Shape)ToLua.CheckObject<Shape>(L, 1)).Name()); return 1; }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    static int Area(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Square obj = (Square)ToLua.CheckObject<Square>(L, 1);
            int a = (int)LuaDLL.luaL_checknumber(L, 2);
            if (a < 0) throw new ArgumentException("negative side");
            LuaDLL.lua_pushinteger(L, obj.Area(a));
            return 1;
        }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    static int get_sides(IntPtr L)
    {
        object o = null;
        try { o = ToLua.ToObject(L, 1); LuaDLL.lua_pushinteger(L, ((Shape)o).sides); return 1; }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index sides on a nil value"); }
    }

    static int set_sides(IntPtr L)
    {
        object o = null;
        try { o = ToLua.ToObject(L, 1); ((Shape)o).sides = (int)LuaDLL.luaL_checknumber(L, 2); return 0; }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index sides on a nil value"); }
    }

    static int MakeTwice(IntPtr L)
    {
        try
        {
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);
            Delegate d = LuaDLL.lua_gettop(L) == 1 ? DelegateTraits<Twice>.Create(func) : DelegateTraits<Twice>.Create(func, ToLua.CheckLuaTable(L, 2));
            ToLua.Push(L, d);
            return 1;
        }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    static int Apply(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            Twice d = (Twice)ToLua.CheckDelegate<Twice>(L, 1);
            LuaDLL.lua_pushinteger(L, d((int)LuaDLL.luaL_checknumber(L, 2)));
            return 1;
        }
        catch (Exception e) { return LuaDLL.toluaL_exception(L, e); }
    }

    static LuaState NewState()
    {
        LuaState L = new LuaState();
        // derived first: its base is linked when the base registers later
        L.BeginClass(typeof(Square), typeof(Shape), null);
        L.RegFunction("New", New);
        L.RegFunction("Area", Area);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
        L.BeginClass(typeof(Shape), typeof(object), null);
        L.RegFunction("Name", Name);
        L.RegVar("sides", get_sides, set_sides);
        L.EndClass();
        L.BeginStaticLibs("Fn");
        L.RegFunction("Twice", MakeTwice);
        L.RegFunction("Apply", Apply);
        L.EndStaticLibs();
        DelegateTraits<Twice>.Init(CreateTwice);
        return L;
    }

    [Fact]
    public void ClassMembersResolveThroughTheBaseClass()
    {
        using LuaState L = NewState();
        object[] r = L.DoString("local s = Square.New() s.sides = 5 return s:Name(), s:Area(3), s.sides, s == s, Square.New() == s");
        Assert.Equal(new object[] { "shape5", 9.0, 5.0, true, false }, r);
    }

    [Fact]
    public void AnErrorInABoundCallIsALuaErrorThatPcallCatches()
    {
        using LuaState L = NewState();
        object[] r = L.DoString(@"
            local s = Square.New()
            local n = 0
            for i = 1, 500 do if not pcall(s.Area, s, -1) then n = n + 1 end end
            local ok1, e1 = pcall(s.Area, s, -1)
            local ok2, e2 = pcall(s.Area, s, 'x')
            local ok3, e3 = pcall(s.Area, s)
            return n, e1, e2, e3, s:Area(2)");
        Assert.Equal(500.0, r[0]);
        Assert.Contains("negative side", (string)r[1]);
        Assert.Contains("bad argument #2 (number expected, got string)", (string)r[2]);
        Assert.Contains("arguments", (string)r[3]);
        Assert.Equal(4.0, r[4]);
        LuaException ex = Assert.Throws<LuaException>(() => L.DoString("Square.New():Area(-1)", "chunk"));
        Assert.Contains("chunk\"]:1: negative side", ex.Message);
    }

    [Fact]
    public void LuaFunctionsBecomeDelegatesAndDelegatesAreCallable()
    {
        using LuaState L = NewState();
        object[] r = L.DoString(@"
            local d = Fn.Twice(function(x) return x * 2 end)
            local obj = { k = 100 }
            local ds = Fn.Twice(function(self, x) return self.k + x end, obj)
            return Fn.Apply(d, 21), d(5), Fn.Apply(ds, 1), Fn.Apply(function(x) return -x end, 3), Fn.Apply(nil, 3)");
        Assert.Equal(new object[] { 42.0, 10.0, 101.0, -3.0, 0.0 }, r);
        LuaFunction f = L.GetFunction("Fn.Twice", true);
        Twice back = (Twice)f.Call((LuaFunction)L.DoString("return function(x) return x + 1 end")[0])[0];
        Assert.Equal(8, back(7));
        LuaException ex = Assert.Throws<LuaException>(() => ((Twice)L.DoString("return Fn.Twice(function(x) error('in lua') end)")[0])(1));
        Assert.Contains("in lua", ex.Message);
    }
}
