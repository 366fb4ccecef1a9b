// Stand-in for the engine's UnityWebRequest and WWW (stubs/, not the engine's code): reads local files and loopback HTTP only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;

namespace UnityEngine.Networking
{
    public class DownloadHandler : IDisposable
    {
        readonly MemoryStream buffer = new MemoryStream();

        public byte[] data { get { return GetData(); } }
        public string text { get { return GetText(); } }
        public bool isDone { get; internal set; }

        protected virtual byte[] GetData() { return buffer.ToArray(); }

        protected virtual string GetText()
        {
            byte[] bytes = GetData();
            return bytes == null ? null : System.Text.Encoding.UTF8.GetString(bytes);
        }

        protected virtual bool ReceiveData(byte[] data, int dataLength)
        {
            buffer.Write(data, 0, dataLength);
            return true;
        }

        protected virtual void ReceiveContentLength(int contentLength) { }
        protected virtual void CompleteContent() { }
        protected virtual float GetProgress() { return isDone ? 1f : 0f; }

        internal bool Receive(byte[] data, int length) { return ReceiveData(data, length); }
        internal void ContentLength(int length) { ReceiveContentLength(length); }
        internal void Complete() { CompleteContent(); isDone = true; }

        public virtual void Dispose() { }
    }

    public sealed class DownloadHandlerBuffer : DownloadHandler
    {
    }

    public abstract class DownloadHandlerScript : DownloadHandler
    {
        protected DownloadHandlerScript() { }
        /// <summary>
        /// The preallocated buffer is ignored here, while in Unity received data is handed to
        /// ReceiveData in that reused array.
        /// </summary>
        protected DownloadHandlerScript(byte[] preallocatedBuffer) { }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; internal set; }

        internal void Done() { Finish(); }
    }

    /// <summary>
    /// The request runs when it is sent: file:// addresses and plain paths are read from disk,
    /// http(s) only on a loopback host; any other host fails as unreachable.
    /// </summary>
    public class UnityWebRequest : IDisposable
    {
        public const string kHttpVerbGET = "GET";
        public const string kHttpVerbHEAD = "HEAD";

        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        readonly Dictionary<string, string> responseHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string url { get; set; }
        public string method { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public bool disposeDownloadHandlerOnDispose { get; set; }
        public bool isDone { get; private set; }
        public bool isNetworkError { get; private set; }
        public bool isHttpError { get; private set; }
        public string error { get; private set; }
        public long responseCode { get; private set; }
        public ulong downloadedBytes { get; private set; }
        public float downloadProgress { get { return isDone ? 1f : 0f; } }
        /// <summary>
        /// The timeout is stored but never read, and HTTP calls use the fixed ten-second client
        /// timeout instead; Unity aborts the request after this many seconds.
        /// </summary>
        public int timeout { get; set; }

        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri, kHttpVerbGET) { downloadHandler = new DownloadHandlerBuffer() };
        }

        public static UnityWebRequest Head(string uri)
        {
            return new UnityWebRequest(uri, kHttpVerbHEAD);
        }

        public string GetResponseHeader(string name)
        {
            string value;
            return responseHeaders.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>
        /// The whole request runs inside this call, so isDone is already true on return; in Unity
        /// the request proceeds asynchronously and completes on a later frame.
        /// </summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var op = new UnityWebRequestAsyncOperation { webRequest = this };
            Run();
            op.Done();
            return op;
        }

        void Run()
        {
            try
            {
                Uri uri;
                if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || uri.IsFile)
                    RunFile(uri != null && uri.IsFile ? uri.LocalPath : url);
                else if ((uri.Scheme == "http" || uri.Scheme == "https") && uri.IsLoopback)
                    RunHttp(uri);
                else
                    Fail("Cannot resolve destination host");
            }
            catch (Exception e)
            {
                Fail(e.Message);
            }
            if (downloadHandler != null)
                downloadHandler.Complete();
            isDone = true;
        }

        void RunFile(string path)
        {
            if (!File.Exists(path))
            {
                responseCode = 404;
                isHttpError = true;
                error = "HTTP/1.1 404 Not Found";
                return;
            }
            byte[] bytes = File.ReadAllBytes(path);
            responseCode = 200;
            responseHeaders["Content-Length"] = bytes.Length.ToString();
            Deliver(bytes);
        }

        void RunHttp(Uri uri)
        {
            var request = new HttpRequestMessage(method == kHttpVerbHEAD ? HttpMethod.Head : HttpMethod.Get, uri);
            using (HttpResponseMessage response = http.SendAsync(request).GetAwaiter().GetResult())
            {
                responseCode = (long)response.StatusCode;
                foreach (var header in response.Headers)
                    responseHeaders[header.Key] = string.Join(",", header.Value);
                foreach (var header in response.Content.Headers)
                    responseHeaders[header.Key] = string.Join(",", header.Value);
                if (!response.IsSuccessStatusCode)
                {
                    isHttpError = true;
                    error = "HTTP/1.1 " + (int)response.StatusCode + " " + response.ReasonPhrase;
                    return;
                }
                if (method != kHttpVerbHEAD)
                    Deliver(response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult());
            }
        }

        void Deliver(byte[] bytes)
        {
            downloadedBytes = (ulong)bytes.Length;
            if (downloadHandler == null)
                return;
            downloadHandler.ContentLength(bytes.Length);
            if (bytes.Length > 0)
                downloadHandler.Receive(bytes, bytes.Length);
        }

        void Fail(string message)
        {
            isNetworkError = true;
            error = message;
        }

        /// <summary>
        /// This is empty here because a request has already finished before it could be aborted; in
        /// Unity it stops a request that is still in progress.
        /// </summary>
        public void Abort() { }

        public void Dispose()
        {
            // The flag starts false in this stub, so the handler stays undisposed unless the
            // caller sets it; in Unity it defaults to true.
            if (disposeDownloadHandlerOnDispose && downloadHandler != null)
                downloadHandler.Dispose();
        }

        public static string EscapeURL(string s)
        {
            // Uri.EscapeDataString encodes a space as %20, where Unity's EscapeURL gives a plus
            // sign.
            return Uri.EscapeDataString(s ?? string.Empty);
        }
    }
}

namespace UnityEngine
{
    /// <summary>
    /// The older request class, kept on UnityWebRequest: it runs when it is created.
    /// </summary>
    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly Networking.UnityWebRequest request;

        public WWW(string url)
        {
            request = Networking.UnityWebRequest.Get(url);
            request.SendWebRequest();
        }

        public string url { get { return request.url; } }
        public bool isDone { get { return request.isDone; } }
        public float progress { get { return isDone ? 1f : 0f; } }
        public string error { get { return request.error; } }
        public string text { get { return request.downloadHandler.text; } }
        public byte[] bytes { get { return request.downloadHandler.data; } }

        public override bool keepWaiting { get { return !isDone; } }

        public static string EscapeURL(string s)
        {
            return Networking.UnityWebRequest.EscapeURL(s);
        }

        public void Dispose()
        {
            request.Dispose();
        }
    }
}
