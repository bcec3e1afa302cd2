/*
 * Turns string-keyed dictionaries or key/value tuples into dictionaries whose values are
 * Java.Lang.Object, the form Java-side attribute APIs take on Android. The alias makes Object mean
 * the Java type, so each cast uses that type's conversion operators from .NET strings and
 * primitives.
 */
using Object = Java.Lang.Object;

namespace Pelralix.Mobile.CALVIREL.Standard.Services;

public static class DatadogHelpers {
    
    /// <summary>
    /// Returns null for null input, while ToDatadogAttributesSafe returns an empty dictionary
    /// instead.
    /// </summary>
    public static Dictionary<string, Object> ToDatadogAttributes(this IDictionary<string, string> parameters) {
        if (parameters == null) {
            return null;
        }
        
        var javaParameters = new Dictionary<string, Object>();
        
        foreach (var parameter in parameters) {
            javaParameters[parameter.Key] = (Object)parameter.Value;
        }
        
        return javaParameters;
    }
    
    public static Dictionary<string, Object> ToDatadogAttributesSafe(this IDictionary<string, string> parameters) {
        if (parameters == null) {
            return new Dictionary<string, Object>();
        }
        
        var javaParameters = new Dictionary<string, Object>();
        
        foreach (var parameter in parameters) {
            javaParameters[parameter.Key] = (Object)parameter.Value;
        }
        
        return javaParameters;
    }
    
    /// <summary>
    /// Repeated keys keep the last value: ("a", 1), ("a", 2) gives a = 2.
    /// </summary>
    public static Dictionary<string, Object> ToDatadogAttributes(params (string key, object value)[] parameters) {
        var javaParameters = new Dictionary<string, Object>();
        
        foreach (var (key, value) in parameters) {
            javaParameters[key] = ToJavaObject(value);
        }
        
        return javaParameters;
    }
    
    /// <summary>
    /// Java objects pass through unchanged; other types, such as decimal, become their ToString
    /// text.
    /// </summary>
    private static Object ToJavaObject(object value) => value switch {
        null => null,
        Object javaObject => javaObject,
        string s => (Object)s,
        bool b => (Object)b,
        char c => (Object)c,
        short sh => (Object)sh,
        int i => (Object)i,
        long l => (Object)l,
        float f => (Object)f,
        double d => (Object)d,
        _ => (Object)value.ToString()
    };
}
