/*
 * Sends WALKX data to the configured data service as form posts and returns the reply text. Bodies
 * built by param carry k, id, f and t. Each Form1 buffer is turned into hex by f1.ToHexString, so
 * f1 must be set and its buffers filled before any call. The day and hist posts stamp t with the
 * device clock read from Resp_B710, while the 1min post uses DevToday1min. Every request goes
 * through post, which retries and then throws.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace NORVAZA
{
    /// <summary>
    /// データ送信クラス。Pdup2 と同じサービスへ、日毎データ、一覧データ、分毎データと登録済みの日付確認を POST する。
    /// 送る値は k(種別)、id(ユーザーID)、f(KatsuFlg)、t(WALKXの日時)、d0～d3(データの16進文字列)。
    /// </summary>
    public class PostData
    {
        public Form1 f1;

        public int KatsuFlg = 0;

        //登録済みの最終日、最終分を問い合わせる
        public string kks_pdup_dateck(byte[] id)
        {
            //id は 0xB7 0x10 の応答 6～10 バイト目の順。表示と同じ 10～6 バイト目の順で送る
            return post("k=dateck&id=" + f1.ToHexString(Enumerable.Reverse(id).ToArray()) + "&f=" + KatsuFlg);
        }

        //日毎データ
        public string fenmevik_dup_day(byte[] data)
        {
            return post(param("day", DeviceDate()) + "&d0=" + f1.ToHexString(data));
        }

        //歩行速度、歩幅、ピッチ、METsの一覧データ
        public string fenmevik_dup_hist()
        {
            return post(param("hist", DeviceDate())
                + "&d0=" + f1.ToHexString(f1.RespData_HistSpeed.ToArray())
                + "&d1=" + f1.ToHexString(f1.RespData_HistStride.ToArray())
                + "&d2=" + f1.ToHexString(f1.RespData_HistPitch.ToArray())
                + "&d3=" + f1.ToHexString(f1.RespData_HistMets.ToArray()));
        }

        //分毎データ
        public string fenmevik_dup_1min()
        {
            return post(param("1min", f1.DevToday1min) + "&d0=" + f1.ToHexString(f1.RespData_1min.ToArray()));
        }

        private string param(string kind, DateTime t)
        {
            // t keeps minutes only, because the yyyyMMddHHmm format drops the device's seconds.
            return "k=" + kind + "&id=" + f1.Str_UserID + "&f=" + KatsuFlg + "&t=" + t.ToString("yyyyMMddHHmm");
        }

        //0xB7 0x10 の応答 21～16 バイト目の WALKX の日時
        private DateTime DeviceDate()
        {
            byte[] r = f1.Resp_B710.ToArray();
            // Byte 21 is the year counted from 2000, followed by month, day, hour and minute, down
            // to seconds in byte 16. The response must hold at least 22 bytes, and a field out of
            // range makes the DateTime constructor throw.
            return new DateTime(2000 + r[21], r[20], r[19], r[18], r[17], r[16]);
        }

        private string post(string body)
        {
            string ret = "";
            byte[] PostDataBytes = Encoding.ASCII.GetBytes(body);
            // This setting is process-wide, so it also applies to every later request in the
            // program.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // count runs from 0 to 4, so a post is tried at most five times, with no pause between
            // tries.
            for (int count = 0; ; count++)
            {
                try
                {
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.DataServiceUrl);
                    req.Timeout = 5000;
                    req.Method = "POST";
                    req.ContentType = "application/x-www-form-urlencoded";
                    req.ContentLength = PostDataBytes.Length;
                    req.Proxy = WebRequest.GetSystemWebProxy();
                    req.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                    using (Stream reqStream = req.GetRequestStream())
                    {
                        reqStream.Write(PostDataBytes, 0, PostDataBytes.Length);
                    }
                    using (WebResponse res = req.GetResponse())
                    using (StreamReader sr = new StreamReader(res.GetResponseStream(), Encoding.GetEncoding("Shift-JIS")))
                    {
                        ret = sr.ReadToEnd();
                    }
                    // Only a non-empty reply ends the loop; an empty body counts as a failed try.
                    if (ret != "") return ret;
                }
                catch
                {
                    // On the fifth try the caught exception itself propagates instead of the
                    // message below.
                    if (count >= 4) throw;
                }
                if (count >= 4)
                {
                    throw new Exception("サーバからの応答が有りませんでした。\r\nネットワーク接続を確認してください。\r\n" + ret);
                }
            }
        }
    }
}
