/*
 * Sends GET and JSON POST requests to the default server saved in the settings and reads the JSON
 * answers into typed results. One shared HttpClient has no timeout of its own. Instead, each call
 * builds a cancellation token from the static _TimeOut, and the two setters switch that value
 * between ten and sixty seconds for every later call.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SytaNo
{
    /// <summary>
    /// Talks JSON to the hotel's server at http://{DefaultServer}/api/{controller}/{action}.
    /// </summary>
    public class ServisBase
    {
        /// <summary>
        /// Infinite, so that only the per-call token limits a request; HttpClient.Timeout can't be
        /// changed once the client has sent its first request.
        /// </summary>
        static readonly HttpClient _Client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
        static TimeSpan _TimeOut = TimeSpan.FromSeconds(60);

        public static void TimeOutSureayarlaLoginIcin()
        {
            _TimeOut = TimeSpan.FromSeconds(10);
        }

        public static void TimeOutSureayarlaGenel()
        {
            _TimeOut = TimeSpan.FromSeconds(60);
        }

        public string GetURL(string pController, string pAction)
        {
            return "http://" + LocalDBServis.ServerPathGetir() + "/api/" + pController + "/" + pAction;
        }

        public async Task<T> Getir<T>(string pUrl)
        {
            using (var iptal = new CancellationTokenSource(_TimeOut))
            {
                // When the token's time runs out, the request is cancelled and the call throws a
                // TaskCanceledException.
                HttpResponseMessage cevap = await _Client.GetAsync(pUrl, iptal.Token);
                return await CevapOku<T>(cevap);
            }
        }

        public async Task<TOut> Gonder<TIn, TOut>(string pController, string pAction, TIn pDeger)
        {
            using (var iptal = new CancellationTokenSource(_TimeOut))
            {
                var icerik = new StringContent(JsonConvert.SerializeObject(pDeger), Encoding.UTF8, "application/json");
                HttpResponseMessage cevap = await _Client.PostAsync(GetURL(pController, pAction), icerik, iptal.Token);
                return await CevapOku<TOut>(cevap);
            }
        }

        static async Task<T> CevapOku<T>(HttpResponseMessage pCevap)
        {
            // A non-success status throws HttpRequestException before the body is read; a body of
            // "null" gives default(T).
            pCevap.EnsureSuccessStatusCode();
            return JsonConvert.DeserializeObject<T>(await pCevap.Content.ReadAsStringAsync());
        }
    }
}
