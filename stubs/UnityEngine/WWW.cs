// Stand-in for the Unity engine (UnityEngine 4.x API): WWW, a download in the background. It reaches only this
// machine: file:// URLs (read at once) and http:// URLs on 127.0.0.1 or localhost (fetched on a thread pool
// thread). Any other URL ends at once with an error, as an unreachable host does. Asset bundles hold no assets
// here: a finished download gives an empty AssetBundle.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace UnityEngine
{
	public class WWW : IDisposable
	{
		readonly object m_Lock = new object();
		volatile bool m_IsDone;
		byte[] m_Bytes;
		string m_Error;
		AssetBundle m_AssetBundle;

		public WWW(string url) : this(url, null)
		{
		}

		public WWW(string url, byte[] postData)
		{
			Uri uri;
			if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
				Complete(null, "Malformed URL: " + url);
			else if (uri.IsFile)
				ReadFile(uri.LocalPath);
			else if (uri.Scheme == Uri.UriSchemeHttp && (uri.Host == "127.0.0.1" || uri.Host == "localhost"))
				ThreadPool.QueueUserWorkItem(_ => Fetch(uri, postData));
			else
				Complete(null, "Cannot connect to destination host");
		}

		public static WWW LoadFromCacheOrDownload(string url, int version, uint crc)
		{
			return new WWW(url);
		}

		public bool isDone
		{
			get { return m_IsDone; }
		}

		public float progress
		{
			get { return m_IsDone ? 1f : 0f; }
		}

		public string error
		{
			get { lock (m_Lock) return m_Error; }
		}

		public byte[] bytes
		{
			get { lock (m_Lock) return m_Bytes ?? new byte[0]; }
		}

		public string text
		{
			get
			{
				return System.Text.Encoding.UTF8.GetString(bytes);
			}
		}

		public AssetBundle assetBundle
		{
			get
			{
				lock (m_Lock)
				{
					if (m_AssetBundle == null && m_IsDone && m_Error == null)
						m_AssetBundle = new AssetBundle();
					return m_AssetBundle;
				}
			}
		}

		/// <summary>Images are not decoded here: the texture is Unity's 8x8 placeholder.</summary>
		public Texture2D texture
		{
			get { return new Texture2D(8, 8); }
		}

		public void Dispose()
		{
		}

		void ReadFile(string path)
		{
			try
			{
				Complete(File.ReadAllBytes(path), null);
			}
			catch (Exception)
			{
				Complete(null, "Couldn't open file " + path);
			}
		}

		void Fetch(Uri uri, byte[] postData)
		{
			try
			{
				using (WebClient client = new WebClient())
				{
					client.Proxy = null;
					byte[] data = postData == null ? client.DownloadData(uri) : client.UploadData(uri, postData);
					Complete(data, null);
				}
			}
			catch (WebException e)
			{
				HttpWebResponse response = e.Response as HttpWebResponse;
				Complete(null, response != null ? (int)response.StatusCode + " " + response.StatusDescription : e.Message);
			}
			catch (Exception e)
			{
				Complete(null, e.Message);
			}
		}

		void Complete(byte[] data, string error)
		{
			lock (m_Lock)
			{
				m_Bytes = data;
				m_Error = error;
			}
			m_IsDone = true;
		}
	}
}
