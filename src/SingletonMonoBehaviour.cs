using UnityEngine;

/// <summary>
/// A behaviour with one shared instance: the last one awakened, or a new object made on first use
/// when none has awakened. A subclass with its own Awake calls base.Awake().
/// </summary>
public abstract class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GameObject(typeof(T).Name).AddComponent<T>();
            }
            return instance;
        }
    }

    protected virtual void Awake()
    {
        instance = this as T;
    }
}
