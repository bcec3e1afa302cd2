// Stand-in for the Android platform (see README): the Java side of the JNI calls that bound code
// makes. No Java runs here, so an object that bound code asks Java for is a plain stand-in of the
// requested class that holds the values the managed code reads: a setter keeps a value and the
// getter gives it back; a getter of an object that nothing set gives an object of its type, the
// same one each time (an enum constant or a string that nothing set is null; a number, zero); an
// add or remove keeps the list of what was added; a constructor or factory gives a new object.
// A managed object handed to Java (a listener, a callback) is a Java object too, and Java's calls
// on it reach its managed implementation through the connector its binding names, as on Android.
// A Runnable handed to a call is run once the call is done. What particular Java classes do beyond
// that is in the libraries' parts beside this file.
using System.Reflection;
using Android.Runtime;

namespace Java.Interop;

public static unsafe class JavaObjects
{
    sealed class JavaObject
    {
        public string Class;
        public string Text;
        public object Peer;
        public readonly Dictionary<string, object> Values = new();
    }

    static readonly object gate = new();
    static readonly Dictionary<IntPtr, JavaObject> objects = new();
    static readonly Dictionary<string, IntPtr> classes = new();
    static readonly Dictionary<string, List<Type>> managedTypes = new();
    static readonly HashSet<Assembly> scanned = new();
    static long last = 0x1000;

    /// <summary>What a class does once an object of it is made, and after a call of one of its
    /// methods ("class.method"), given the object and the call's arguments.</summary>
    static readonly Dictionary<string, Action<IntPtr>> made = new();
    static readonly Dictionary<string, Action<IntPtr, object[]>> called = new();

    /// <summary>Argument types that a call runs once it is done, with the method it runs.</summary>
    static readonly Dictionary<string, string> completions = new() { ["java/lang/Runnable"] = "run.()V" };

    static JavaObjects()
    {
        ScanningSdk.Install(made, called, completions);
    }

    /// <summary>A new object of the Java class, holding the given values.</summary>
    public static IntPtr New(string javaClass, params (string Name, object Value)[] values)
    {
        IntPtr handle;
        lock (gate)
        {
            handle = (IntPtr)(last += 8);
            var created = new JavaObject { Class = javaClass };
            foreach (var (name, value) in values)
                created.Values[name] = value;
            objects[handle] = created;
        }
        if (made.TryGetValue(javaClass, out var then))
            then(handle);
        return handle;
    }

    public static IntPtr NewString(string text)
    {
        if (text is null)
            return IntPtr.Zero;
        var handle = New("java/lang/String");
        lock (gate)
            objects[handle].Text = text;
        return handle;
    }

    public static string GetString(IntPtr handle)
    {
        lock (gate)
            return objects.TryGetValue(handle, out var o) ? o.Text ?? (o.Peer as Lang.String)?.ToString() : null;
    }

    /// <summary>The Java class object of the class, the same one each time.</summary>
    public static IntPtr Class(string javaClass)
    {
        lock (gate)
            if (classes.TryGetValue(javaClass, out var known))
                return known;
        var handle = New("java/lang/Class");
        lock (gate)
        {
            if (classes.TryGetValue(javaClass, out var known))
                return known;
            objects[handle].Text = javaClass;
            return classes[javaClass] = handle;
        }
    }

    public static string ClassOf(IntPtr handle)
    {
        lock (gate)
            return objects.TryGetValue(handle, out var o) ? o.Class : null;
    }

    /// <summary>The objects of the class that have been made, the oldest first.</summary>
    public static IReadOnlyList<IntPtr> OfClass(string javaClass)
    {
        lock (gate)
            return objects.Where(o => o.Value.Class == javaClass).Select(o => o.Key).OrderBy(h => (long)h).ToList();
    }

    /// <summary>A value the object holds (a number, a bool, or an object's handle), or what an add
    /// keeps under the name with an s ("Listeners"); null when it holds none.</summary>
    public static object Get(IntPtr handle, string name)
    {
        lock (gate)
        {
            var value = objects.TryGetValue(handle, out var o) && o.Values.TryGetValue(name, out var v) ? v : null;
            return value is List<IntPtr> list ? list.ToList() : value;
        }
    }

    public static void Set(IntPtr handle, string name, object value)
    {
        lock (gate)
            if (objects.TryGetValue(handle, out var o))
                o.Values[name] = value;
    }

    /// <summary>Java calls a method ("name.(signature)") on the object: a managed implementation
    /// gets the call through its binding, a plain object answers it. Objects go as handles.</summary>
    public static object Call(IntPtr target, string encodedMember, params object[] args)
    {
        var (name, signature) = Split(encodedMember);
        var peer = PeerOf(target);
        if (peer != null && IsManagedImplementation(peer.GetType()))
            return Dispatch(peer, target, name, signature, args);
        return Answer(ClassOf(target), target, encodedMember, args);
    }

    /// <summary>The managed peer of the object as the type asks for it: the peer it has if that is
    /// one, else a new peer of the managed type bound to the object's class, of the type itself, of
    /// the interface's invoker, or for an interface with none a plain peer that asks the object.</summary>
    public static object Peer(IntPtr handle, Type type)
    {
        if (handle == IntPtr.Zero)
            return null;
        var existing = PeerOf(handle);
        if (type.IsInstanceOfType(existing))
            return existing;
        var concrete = ManagedTypes(ClassOf(handle)).FirstOrDefault(t => type.IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface)
            ?? (type.IsAbstract || type.IsInterface ? Invoker(type) : type);
        if (concrete is null)
            return InterfacePeer.Create(type, handle);
        return Activator.CreateInstance(concrete, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
            [handle, JniHandleOwnership.DoNotTransfer], null);
    }

    internal static object PeerOf(IntPtr handle)
    {
        lock (gate)
            return objects.TryGetValue(handle, out var o) ? o.Peer : null;
    }

    internal static void Bind(IntPtr handle, object peer)
    {
        lock (gate)
            if (objects.TryGetValue(handle, out var o))
                o.Peer ??= peer;
    }

    internal static void Unbind(IntPtr handle, object peer)
    {
        lock (gate)
            if (objects.TryGetValue(handle, out var o) && o.Peer == peer)
                o.Peer = null;
    }

    /// <summary>The Java class of a managed type: the one it is bound to, else (a managed class
    /// handed to Java) one named after it.</summary>
    internal static string JavaClassOf(Type type)
        => type.GetCustomAttribute<RegisterAttribute>(false)?.Name ?? type.FullName.Replace('.', '/');

    internal static bool IsInstanceOf(IntPtr handle, IntPtr javaClass)
    {
        if (handle == IntPtr.Zero)
            return true;
        var name = GetString(javaClass);
        if (name is null || ClassOf(handle) == name)
            return name != null;
        var own = ManagedTypes(ClassOf(handle)).Append(PeerOf(handle)?.GetType()).Where(t => t != null).ToList();
        return ManagedTypes(name).Any(wanted => own.Any(wanted.IsAssignableFrom));
    }

    /// <summary>A static field of an object type: an object of that type, the same one each time.</summary>
    internal static IntPtr StaticField(string javaClass, string name, string type)
    {
        var owner = Class(javaClass);
        lock (gate)
            if (objects[owner].Values.TryGetValue(name, out var kept))
                return (IntPtr)kept;
        var value = type.StartsWith('L') ? New(type[1..^1]) : IntPtr.Zero;
        lock (gate)
            return objects[owner].Values.TryAdd(name, value) ? value : (IntPtr)objects[owner].Values[name];
    }

    /// <summary>A call that managed code makes on a Java object (or with no object, on the class).</summary>
    internal static object Invoke(string javaClass, IntPtr self, string encodedMember, string[] parameters, JniArgumentValue* args)
    {
        var values = new object[parameters.Length];
        for (var i = 0; i < values.Length; i++)
            values[i] = parameters[i] switch
            {
                "Z" => *(bool*)(args + i),
                "B" => *(sbyte*)(args + i),
                "C" => *(char*)(args + i),
                "S" => *(short*)(args + i),
                "I" => *(int*)(args + i),
                "J" => *(long*)(args + i),
                "F" => *(float*)(args + i),
                "D" => *(double*)(args + i),
                _ => *(IntPtr*)(args + i),
            };
        return Answer(javaClass, self == IntPtr.Zero ? Class(javaClass) : self, encodedMember, values);
    }

    internal static string[] Parameters(string encodedMember)
    {
        var (_, signature) = Split(encodedMember);
        var list = new List<string>();
        for (var i = signature.IndexOf('(') + 1; i > 0 && signature[i] != ')';)
        {
            var start = i;
            while (signature[i] == '[')
                i++;
            i = signature[i] == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
            list.Add(signature[start..i]);
        }
        return list.ToArray();
    }

    static (string Name, string Signature) Split(string encodedMember)
    {
        var dot = encodedMember.IndexOf('.');
        return (encodedMember[..dot], encodedMember[(dot + 1)..]);
    }

    /// <summary>A plain object's answer to a call of its class's method.</summary>
    static object Answer(string javaClass, IntPtr self, string encodedMember, object[] args)
    {
        var (name, signature) = Split(encodedMember);
        var returns = signature[(signature.IndexOf(')') + 1)..];
        var returnsObject = returns.StartsWith('L') && !IsEnumOrString(returns[1..^1]);
        var property = name.StartsWith("is") ? name[2..] : name.Length > 3 ? name[3..] : name;
        if ((name.StartsWith("get") || name.StartsWith("is")) && returns != "V")
        {
            var key = args.Length == 0 ? property : $"{property}({string.Join(",", args)})";
            lock (gate)
                if (objects[self].Values.TryGetValue(key, out var kept))
                    return kept;
            var value = returnsObject ? New(returns[1..^1]) : Default(returns);
            lock (gate)
                return objects[self].Values.TryAdd(key, value) ? value : objects[self].Values[key];
        }
        var result = returnsObject ? New(returns[1..^1]) : Default(returns);
        lock (gate)
        {
            var values = objects[self].Values;
            if (name.StartsWith("set") && args.Length == 1 && returns == "V")
                values[property] = args[0];
            else if ((name.StartsWith("add") || name.StartsWith("remove")) && args.Length == 1 && returns == "V")
            {
                var key = (name.StartsWith("add") ? name[3..] : name[6..]) + "s";
                var list = (List<IntPtr>)(values.TryGetValue(key, out var kept) ? kept : values[key] = new List<IntPtr>());
                list.Remove((IntPtr)args[0]);
                if (name.StartsWith("add"))
                    list.Add((IntPtr)args[0]);
            }
        }
        if (called.TryGetValue($"{javaClass}.{name}", out var then))
            then(self, args);
        var parameters = Parameters(encodedMember);
        for (var i = 0; i < parameters.Length; i++)
            if (parameters[i].StartsWith('L') && completions.TryGetValue(parameters[i][1..^1], out var run) && (IntPtr)args[i] != IntPtr.Zero)
                Call((IntPtr)args[i], run, Parameters(run).Select(_ => (object)IntPtr.Zero).ToArray());
        return result;
    }

    static object Default(string type) => type switch
    {
        "Z" => false,
        "B" => (sbyte)0,
        "C" => '\0',
        "S" => (short)0,
        "I" => 0,
        "J" => 0L,
        "F" => 0f,
        "D" => 0d,
        "V" => null,
        _ => IntPtr.Zero,
    };

    static bool IsEnumOrString(string javaClass)
        => javaClass == "java/lang/String" || ManagedTypes(javaClass).Any(t => t.IsSubclassOf(typeof(Lang.Enum)));

    /// <summary>Whether the object's class is written in managed code (its binding generates the
    /// Java class) rather than bound to a Java class.</summary>
    static bool IsManagedImplementation(Type type)
        => type.GetCustomAttribute<RegisterAttribute>(false) is not { DoNotGenerateAcw: true } && !typeof(InterfacePeer).IsAssignableFrom(type);

    /// <summary>Java's call on a managed object: through the handler its interface's binding names,
    /// else to its method of that name.</summary>
    static object Dispatch(object peer, IntPtr target, string name, string signature, object[] args)
    {
        var bound = peer.GetType().GetInterfaces().SelectMany(i => i.GetMethods())
            .FirstOrDefault(m => m.GetCustomAttribute<RegisterAttribute>() is { } r && r.Name == name && r.Signature == signature);
        var connector = bound?.GetCustomAttribute<RegisterAttribute>().Connector;
        if (connector?.Contains(':') == true)
        {
            var handlerType = FindType(connector[(connector.IndexOf(':') + 1)..].Split(',')[0].Trim());
            var handler = (Delegate)handlerType.GetMethod(connector[..connector.IndexOf(':')], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
            return handler.DynamicInvoke([IntPtr.Zero, target, .. args]);
        }
        var method = bound ?? peer.GetType().GetMethods().First(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == args.Length);
        var parameters = method.GetParameters();
        return method.Invoke(peer, args.Select((a, i) => ToManaged(a, parameters[i].ParameterType)).ToArray());
    }

    internal static object ToManaged(object value, Type type)
    {
        if (type == typeof(string))
            return GetString((IntPtr)value);
        if (typeof(IJavaObject).IsAssignableFrom(type) || typeof(IJavaPeerable).IsAssignableFrom(type))
            return Peer((IntPtr)value, type);
        return value;
    }

    internal static object ToJava(object value) => value switch
    {
        string text => NewString(text),
        IJavaObject java => java.Handle,
        null => IntPtr.Zero,
        _ => value,
    };

    static Type FindType(string fullName)
        => AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null);

    static Type Invoker(Type type)
    {
        var named = type.GetCustomAttribute<RegisterAttribute>(false)?.Connector;
        return (string.IsNullOrEmpty(named) ? null : FindType(named)) ?? type.Assembly.GetType(type.FullName + "Invoker");
    }

    /// <summary>The managed types bound to the Java class, from the bindings loaded so far.</summary>
    static List<Type> ManagedTypes(string javaClass)
    {
        if (javaClass is null)
            return new List<Type>();
        lock (managedTypes)
        {
            var android = typeof(JavaObjects).Assembly;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!scanned.Add(assembly) || assembly != android && !assembly.GetReferencedAssemblies().Any(n => n.Name == android.GetName().Name))
                    continue;
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (var type in types)
                    if (type.GetCustomAttribute<RegisterAttribute>(false)?.Name is string name)
                        (managedTypes.TryGetValue(name, out var list) ? list : managedTypes[name] = new List<Type>()).Add(type);
            }
            return managedTypes.TryGetValue(javaClass, out var found) ? found.ToList() : new List<Type>();
        }
    }

    /// <summary>The peer of a Java object whose interface has no invoker: its members that are
    /// bound to Java methods ask the object.</summary>
    public class InterfacePeer : DispatchProxy
    {
        IntPtr handle;
        Type type;

        internal static object Create(Type type, IntPtr handle)
        {
            var peer = DispatchProxy.Create(type, typeof(InterfacePeer));
            ((InterfacePeer)peer).handle = handle;
            ((InterfacePeer)peer).type = type;
            Bind(handle, peer);
            return peer;
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            switch (method.Name)
            {
                case "get_Handle":
                    return handle;
                case "get_PeerReference":
                    return new JniObjectReference(handle);
                case "get_JniPeerMembers":
                    return new JniPeerMembers(JavaClassOf(type), type, true);
                case "Dispose":
                    Unbind(handle, this);
                    return null;
            }
            var register = method.GetCustomAttribute<RegisterAttribute>()
                ?? type.GetProperties().FirstOrDefault(p => p.GetMethod == method || p.SetMethod == method)?.GetCustomAttribute<RegisterAttribute>();
            if (register?.Signature is null)
                return method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
            var result = Answer(JavaClassOf(type), handle, $"{register.Name}.{register.Signature}", (args ?? []).Select(ToJava).ToArray());
            return method.ReturnType == typeof(void) ? null : ToManaged(result, method.ReturnType);
        }
    }
}
