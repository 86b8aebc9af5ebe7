// Stand-in for the Unity engine: UnityEngine.Networking.UnityWebRequest. No request leaves the machine: sending
// completes at once with responseCode 0 and an error.
using System;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        /// <summary>
        /// The url and method arguments are ignored in this stub; Unity keeps them in its url and
        /// method properties.
        /// </summary>
        public UnityWebRequest(string url, string method)
        {
        }

        public bool chunkedTransfer { get; set; }

        public UploadHandler uploadHandler { get; set; }

        public bool isDone { get; private set; }

        public long responseCode { get; private set; }

        public string error { get; private set; }

        public void SetRequestHeader(string name, string value)
        {
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            isDone = true;
            responseCode = 0;
            error = "Cannot connect to destination host";
            return new UnityWebRequestAsyncOperation();
        }

        public void Dispose()
        {
        }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
    }

    public class UploadHandler : IDisposable
    {
        public void Dispose()
        {
        }
    }

    public sealed class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data)
        {
        }
    }
}
