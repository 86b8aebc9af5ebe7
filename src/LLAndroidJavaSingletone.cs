/*
 * Lazily binds one static Android Java class per type argument T and forwards static calls to it.
 * The Java name repeats the registered name, or T's name by default, as both package segment and
 * class. RegisterClassName matters only before the first call, since the class is then cached.
 */
using UnityEngine;

public sealed class LLAndroidJavaSingletone<T>
{
    static AndroidJavaClass instance = null;
    static string className = null;

    static AndroidJavaClass Instance {
        get {
            if (instance == null) {
                if (string.IsNullOrEmpty(className)) {
                    className = typeof(T).Name;
                }
                var subClass = string.Format("com.norlenia.{0}.{1}", className, className);
                instance = new AndroidJavaClass(subClass);
            }
            return instance;
        }
    }

    public static void RegisterClassName(string name) {
        className = name;
    }

    public static void CallStatic(string methodName, params object[] args) {
        Instance.CallStatic(methodName, args);
    }

    public static ReturnType CallStatic<ReturnType>(string methodName, params object[] args) {
        return Instance.CallStatic<ReturnType>(methodName, args);
    }
}
