using System;
using LT.Library.Net;


namespace LT.Library.Net
{
    /// <summary>
    /// Exactly one of the two arguments is null.
    /// </summary>
    public delegate void DownloadCompleteHandler(byte[] dataDownloaded, Exception ex);

    public class DownloadThread
    {
        public string _downloadUrl = "";
        public string DownloadUrl
        {
            get { return _downloadUrl; }
            set { _downloadUrl = value; }
        }

        public event DownloadCompleteHandler CompleteCallback;
        public event DownloadProgressHandler ProgressCallback;

        public void Download()
        {
            // Does nothing when there is no completion subscriber or the URL is empty; a null URL
            // gets past this check and fails inside Download.
            if (CompleteCallback != null && DownloadUrl != "")
            {

                WebDownload downloader = new WebDownload();

                try
                {
                    // Runs synchronously, so the thread that calls Download() blocks until the
                    // transfer ends.
                    byte[] dataDownloaded = downloader.Download(DownloadUrl, ProgressCallback);
                    CompleteCallback(dataDownloaded, null);
                }
                catch (Exception ex)
                {
                    // Also reached when the success call above throws, so a subscriber can be
                    // called a second time with its own exception.
                    CompleteCallback(null, ex);
                }

            }
        }
    }
}
