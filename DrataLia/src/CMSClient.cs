/*
 * Client for an HTTP server whose base address is ServerInfo.URL. It fetches JSON or file streams
 * by appending a route constant (and sometimes a segment) to that base, and it posts JSON text or
 * file bodies. Each request creates and disposes its own HttpClient, so calls share no connection
 * state. Errors go to the inherited report method, and the caller then gets a fallback value
 * instead of an exception: null, an empty string, or a synthetic NotFound response.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using BrivaDex.Impl;

namespace DrataLia {
	public class CMSClient : ErrorReporterImpl{
		
		/// <summary>
		/// Route suffixes joined directly after ServerInfo.URL, so each starts with a slash and the
		/// base URL must not end with one.
		/// </summary>
		private readonly static string CIS = "/cis";
		private readonly static string CONFIGS = "/configs";
		private readonly static string CONTENT_CONFIGS = "/contentConfigs";
		private readonly static string CMS_CONFIGS = "/CMSConfigs";
		
		private readonly static string THEMES = "/themes";
		private readonly static string THEMES_BY_DATE = "/themesByDate";
		
		private readonly static string FOLDER = "/folder";
		private readonly static string PREVIEW = "/preview";
		
		private readonly static string CREATE_CI = "/createCi";
		private readonly static string UPLOAD_FILE = "/uploadFile";
		private readonly static string DOWNLOAD_FILE = "/downloadFile";
		private readonly static string DOWNLOAD_FILE_AND_ADD_DOWNLOAD_NUMBER = "/downloadFileAndAddDownloadNumber";
		
		private readonly static string CREATE_OR_UPDATE_CONFIG = "/createOrUpdateConfig";
		private readonly static string CREATE_OR_UPDATE_CONTENT_CONFIG = "/createOrUpdateContentConfig";
		private readonly static string CREATE_OR_UPDATE_THEME = "/createOrUpdateTheme";
		
		private readonly static string GET_CONFIG_BY_ACCOUNT = "/getConfigByAccount";
		private readonly static string GET_CONTENT_CONFIG_BY_ACCOUNT = "/getContentConfigByAccount";
		private readonly static string GET_THEME_BY_ACCOUNT = "/getThemeByAccount";

		/// <summary>
		/// Returns null when the request, the read or JSON parsing fails; a response that is a JSON
		/// array rather than an object also fails parsing here and ends as null.
		/// </summary>
		public async Task<JObject> getJObject(String p) {
			try {
				using (var client = new HttpClient()) {
					var response =
						await client.GetStringAsync(ServerInfo.URL + p);
					return JObject.Parse(response);
				}
			} catch (Exception e) {
				report(e);
			}
			return null;
		}
		
		public async Task<JArray> getJArray(String p) {
			try {
				using (var client = new HttpClient()) {
					var response =
						await client.GetStringAsync(ServerInfo.URL + p);
					return JArray.Parse(response);
				}
			} catch (Exception e) {
				report(e);
			}
			return null;
		}

		/// <summary>
		/// Hits the same PREVIEW route as getContent and differs only in reading the "preview"
		/// field. If node, fields or preview is missing, indexing or ToString on a null token
		/// throws, which is caught and gives "".
		/// </summary>
		public async Task<string> getPreviewContent(string path) {
			try {
				using (var client = new HttpClient()) {
					var response =
						await client.GetStringAsync(ServerInfo.URL + PREVIEW + path);
					var result = JObject.Parse(response)["node"]["fields"]["preview"];
					return result.ToString();
				}
			} catch (Exception e) {
				report(e);
			}
			return "";
		}
		
		public async Task<string> getContent(string path) {
			try {
				using (var client = new HttpClient()) {
					var response =
						await client.GetStringAsync(ServerInfo.URL + PREVIEW + path);
					var result = JObject.Parse(response)["node"]["fields"]["content"];
					return result.ToString();
				}
			} catch (Exception e) {
				report(e);
			}
			return "";
		}

		public async Task<JToken> getConfigByAccount(String account) {
			var path = GET_CONFIG_BY_ACCOUNT;
			return await getByAccount(account, path);
		}
		
		public async Task<JToken> getContentConfigByAccount(String account) {
			var path = GET_CONTENT_CONFIG_BY_ACCOUNT;
			return await getByAccount(account, path);
		}
		
		/// <summary>
		/// Accepts two response shapes: nodes.elements when present, otherwise
		/// node.children.elements. If "nodes" is absent or has no "elements", the ?? fallback is
		/// used; if that path is also missing, the null dereference is caught and the method
		/// returns "", converted implicitly to a string JToken rather than null.
		/// </summary>
		private async Task<JToken> getByAccount(String account, String path) {
			try {
				using (var client = new HttpClient()) {
					var response =
						await client.GetStringAsync(ServerInfo.URL + path + "/" + account);
					var result = JObject.Parse(response);
					return result["nodes"]?["elements"] ?? result["node"]["children"]["elements"];
				}
			} catch (Exception e) {
				report(e);
			}
			return "";
		}
		
		/// <summary>
		/// Returns the whole parsed object without narrowing it; on failure it returns the ""
		/// string token rather than null.
		/// </summary>
		public async Task<JToken> getThemesByAccount(String account) {
			try {
				using (var client = new HttpClient()) {
					var response =
						await client.GetStringAsync(ServerInfo.URL + GET_THEME_BY_ACCOUNT + "/" + account);
					return JObject.Parse(response);
				}
			} catch (Exception e) {
				report(e);
			}
			return "";
		}
		
		public async Task<JToken> getFolderInfos() {
			try {
				// getJObject already reports its own errors, so a null here means the fetch failed
				// and is passed through unreported.
				var jObject = await this.getJObject(FOLDER);
				if (jObject == null) {
					return null;
				}

				var result = jObject["project"]["rootNode"]["children"]["elements"];
				return result;
			} catch (Exception e) {
				report(e);
			}

			return null;
		}

		/// <summary>
		/// Unlike the other callers, the route and its query string are given inline and appended
		/// as-is to the base URL.
		/// </summary>
		public async Task<JToken> getCisInfos() {
			return await getInfos("/v2/get_cis/?condition=&start=0");
		}
		
		public async Task<JToken> getCMSConfigsInfos() {
			return await getInfos(CMS_CONFIGS);
		}

		/// <summary>
		/// getJArray catches its own exceptions, so this catch only runs on failures outside that
		/// call; a failed fetch yields null.
		/// </summary>
		private async Task<JToken> getInfos(String path) {
			try {
				var result = await this.getJArray(path);
				return result;
			} catch (Exception e) {
				report(e);
			}

			return null;
		}

		public async Task<JToken> getConfigsInfos() {
			return await getInfos(CONFIGS);
		}

		public async Task<JToken> getContentConfigsInfos() {
			return await getInfos(CONTENT_CONFIGS);
		}

		public async Task<JObject> getThemesInfos(long page) {
			return await this.getThemesInfos(page, THEMES);
		}

		public async Task<JObject> getThemesInfosByDate(long page) {
			return await this.getThemesInfos(page, THEMES_BY_DATE);
		}

		/// <summary>
		/// Builds base + route + "/" + page; for example page 3 with THEMES gives ServerInfo.URL +
		/// "/themes/3".
		/// </summary>
		private async Task<JObject> getThemesInfos(long page, String getThemeUrl) {
			try {
				using (var client = new HttpClient()) {
					var response =
						await client.GetStringAsync(String.Format("{0}{1}/{2}", ServerInfo.URL, getThemeUrl, page));
					return JObject.Parse(response);
				}
			} catch (Exception e) {
				report(e);
			}

			return null;
		}

		/// <summary>
		/// Chooses the counting download route when addDownNumber is true. decompress runs
		/// synchronously on the response stream before the client is disposed, and its return value
		/// is handed back; any failure gives "".
		/// </summary>
		public async Task<String> downloadAndReturnAsTempFile(String uuid, bool addDownNumber = false) {
			try {
				using (var client = new HttpClient()) {
					var zipper = new Zipper();
					var fileUrl = addDownNumber ? DOWNLOAD_FILE_AND_ADD_DOWNLOAD_NUMBER : DOWNLOAD_FILE;
					var stream = await client.GetStreamAsync(ServerInfo.URL + fileUrl + "/" + uuid);
					return zipper.decompress(stream, null);
				}
			} catch (Exception e) {
				report(e);
			}

			return "";
		}

		public async Task<HttpResponseMessage> postCreateOrUpdateConfigRequest(String json) {
			return await this.postWithJson(CREATE_OR_UPDATE_CONFIG, json);
		}
		
		public async Task<HttpResponseMessage> postCreateOrUpdateContentConfigRequest(String json) {
			return await this.postWithJson(CREATE_OR_UPDATE_CONTENT_CONFIG, json);
		}
		
		public async Task<HttpResponseMessage> postCreateCiRequest(String json) {
			return await this.postWithJson(CREATE_CI, json);
		}

		/// <summary>
		/// StringContent uses its default UTF-8 text/plain content type. The response is returned
		/// after the client is disposed; PostAsync's default completion mode buffers the body
		/// first.
		/// </summary>
		private async Task<HttpResponseMessage> postWithJson(String temp, String json) {
			try {
				using (var client = new HttpClient()) {
					var response =
						await client.PostAsync(ServerInfo.URL + temp, new StringContent(json));
					Console.WriteLine(response.StatusCode);
					return response;
				}
			} catch (Exception e) {
				report(e);
			}

			return new HttpResponseMessage {
				// 網路異常的時候，返回not found作為區別
				StatusCode = HttpStatusCode.NotFound
			};
		}

		/// <summary>
		/// Opening the file with FileMode.Open throws if it does not exist, which ends in the
		/// NotFound fallback. Awaiting inside the using keeps the file open until the upload
		/// finishes.
		/// </summary>
		public async Task<HttpResponseMessage> postUploadFile(String filePath, String uuid) {
			try {
				using (var client = new HttpClient()) {
					using (FileStream file = System.IO.File.Open(filePath, FileMode.Open, FileAccess.Read)) {
						var fileConnect = new StreamContent(file);
						return await client.PostAsync(ServerInfo.URL + UPLOAD_FILE + "/" + uuid, fileConnect);
					}
				}
			} catch (Exception e) {
				report(e);
			}

			return new HttpResponseMessage {
				// 網路異常的時候，返回not found作為區別
				StatusCode = HttpStatusCode.NotFound
			};
		}

		/// <summary>
		/// Same file-streaming pattern as postUploadFile, but posted to the theme route with no
		/// uuid segment.
		/// </summary>
		public async Task<HttpResponseMessage> postCreateOrUpdateThemeRequest(String filePath) {
			try {
				using (var client = new HttpClient()) {
					using (FileStream file = System.IO.File.Open(filePath, FileMode.Open, FileAccess.Read)) {
						var fileConnect = new StreamContent(file);
						return await client.PostAsync(ServerInfo.URL + CREATE_OR_UPDATE_THEME, fileConnect);
					}
				}
			} catch (Exception e) {
				report(e);
			}

			return new HttpResponseMessage {
				// 網路異常的時候，返回not found作為區別
				StatusCode = HttpStatusCode.NotFound
			};
		}

	}
	
}
