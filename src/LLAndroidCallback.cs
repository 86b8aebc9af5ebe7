/*
 * Wraps a delegate with a delay. DynamicInvoke runs it through the Scheduler after time when time
 * is zero or more, or calls it at once when time is negative.
 */
using System;
using Framework;
using UnityEngine;

public class LLAndroidCallback 
{
    private Delegate proxyCallback;
    private float time;
    
    public LLAndroidCallback () {
    }

    public Delegate ProxyCallback {
        get {
            return proxyCallback;
        }
    }


    public void Setup (Delegate callback, float t) {
        proxyCallback = callback;
        time = t;
    }

    public void DynamicInvoke (params object[] args) {
        // A null callback makes the call a no-op.
        if (ProxyCallback != null) {
            if (time >= 0) {
                SingletonMonoBehaviour<Scheduler>.Instance.CallMethodWithDelay(
                    LLAndroidJavaCallback.AndroidJavaProxyCallback.dummyObject,
                    () => { this.ProxyCallback.DynamicInvoke(args); },
                    time, true);
            } else {
                ProxyCallback.DynamicInvoke(args);
            }
        }
    }
}
