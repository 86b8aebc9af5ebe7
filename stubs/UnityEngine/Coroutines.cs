// Stand-in for the Unity engine: the coroutine scheduler behind MonoBehaviour.StartCoroutine
// (yield null, WaitForSeconds, WaitForEndOfFrame, nested
// IEnumerator, Coroutine, CustomYieldInstruction, AsyncOperation). Internal; EngineLoop runs it each frame.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    internal static class Coroutines
    {
        internal enum Phase
        {
            AfterUpdate,
            EndOfFrame
        }

        private static readonly List<Coroutine> running = new List<Coroutine>();

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            // A null routine just gives null here, with no error; Unity's StartCoroutine throws a
            // NullReferenceException for it.
            if ((object)routine == null)
            {
                return null;
            }
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine coroutine = new Coroutine(owner, routine);
            running.Add(coroutine);
            Advance(coroutine);
            return coroutine;
        }

        internal static void Stop(MonoBehaviour owner, Coroutine coroutine)
        {
            if ((object)coroutine != null && coroutine.owner == owner)
            {
                Finish(coroutine);
            }
        }

        internal static void Stop(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine coroutine in running.ToArray())
            {
                if (coroutine.owner == owner && coroutine.stack.Count > 0 && coroutine.stack.ToArray()[coroutine.stack.Count - 1] == routine)
                {
                    Finish(coroutine);
                }
            }
        }

        internal static void StopAll(MonoBehaviour owner)
        {
            foreach (Coroutine coroutine in running.ToArray())
            {
                if ((object)coroutine.owner == owner)
                {
                    Finish(coroutine);
                }
            }
        }

        internal static void Clear()
        {
            foreach (Coroutine coroutine in running.ToArray())
            {
                Finish(coroutine);
            }
        }

        private static void Finish(Coroutine coroutine)
        {
            coroutine.finished = true;
            coroutine.stack.Clear();
            running.Remove(coroutine);
        }

        // Resumes every coroutine whose wait ends in this phase of the frame.
        internal static void Run(Phase phase)
        {
            foreach (Coroutine coroutine in running.ToArray())
            {
                if (coroutine.finished || coroutine.owner.destroyed || !coroutine.owner.gameObject.activeInHierarchy)
                {
                    continue;
                }
                if (Ready(coroutine, phase))
                {
                    Advance(coroutine);
                }
            }
        }

        private static bool Ready(Coroutine coroutine, Phase phase)
        {
            object wait = coroutine.waitingFor;
            if (wait is WaitForEndOfFrame)
            {
                return phase == Phase.EndOfFrame;
            }
            if (phase != Phase.AfterUpdate || Time.frameCount <= coroutine.waitFrame)
            {
                return false;
            }
            if (wait is WaitForSeconds seconds)
            {
                return Time.time >= coroutine.waitStart + seconds.seconds;
            }
            if (wait is Coroutine other)
            {
                return other.finished;
            }
            if (wait is AsyncOperation operation)
            {
                return operation.isDone;
            }
            return true;
        }

        // Runs the coroutine up to its next wait (nested IEnumerators run inside it).
        private static void Advance(Coroutine coroutine)
        {
            while (coroutine.stack.Count > 0 && !coroutine.finished)
            {
                IEnumerator top = coroutine.stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (System.Exception e)
                {
                    EngineLoop.Caught(e);
                    Finish(coroutine);
                    return;
                }
                if (coroutine.finished)
                {
                    return;
                }
                if (!more)
                {
                    coroutine.stack.Pop();
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator nested && !(current is YieldInstruction))
                {
                    coroutine.stack.Push(nested);
                    continue;
                }
                coroutine.waitingFor = current;
                coroutine.waitFrame = Time.frameCount;
                coroutine.waitStart = Time.time;
                return;
            }
            Finish(coroutine);
        }
    }
}
