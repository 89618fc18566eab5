/*
 * Sends a card ID and the registration details from the form to a web service and returns the
 * server's reply text. kks_pdup2 builds a time-based key, a form body from createData and a URL
 * suffix from createIdData, then posts them with retries. createData reads the selected tab's mail
 * address and birthday from the Form1 in f1 through Invoke, and both builders write the ID string
 * back to that form, so f1 must be set before the first call. The ID bytes are read from index 4
 * down to 0, so at least five are needed.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace NORVAZA
{
    public class Pdup2
    {
        public Form1 f1;

        public PostData PD = new PostData();


        public string kks_pdup2(byte[] id, byte flag)
        {
            string ret = "";
            byte fFlag = flag;
                byte[] data = id;
            string keyWord = "";


            // The key is made once, so every retry posts the same key and parameters.
            keyWord = createKeyWord();

            string param = createData(data, fFlag);

            string str = createIdData(data);
            byte[] PostDataBytes = Encoding.ASCII.GetBytes("key=" + keyWord + "&" + param);

            string strPostUrl = "";
            strPostUrl = Properties.Settings.Default.IdServiceUrl;
            strPostUrl += str;

            HttpWebRequest req;

            bool flg = false;
            int count = 0;  
            // ServicePointManager is process-wide, so this protocol choice also applies to later
            // requests elsewhere in the program.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        
            
      // With count under 5, each pass posts once, and an empty reply, a reply containing "KeyNG"
      // or any exception adds one to count. After five failed attempts, the next pass throws the
      // message exception with the last reply appended. The catch sees count at 5 and rethrows it
      // to the caller.
      while (flg != true)
            {
                try
                {
                        if (count < 5)
                        {
                            req = (HttpWebRequest)HttpWebRequest.Create(strPostUrl);
                            // Each attempt may wait up to 5000 ms.
                            req.Timeout = 5000;
                            req.Method = "POST";
                            req.ContentType = "application/x-www-form-urlencoded";
                            req.Proxy = System.Net.WebRequest.GetSystemWebProxy();
                            req.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                            req.ContentLength = PostDataBytes.Length;
                            using (Stream reqStream = req.GetRequestStream()) reqStream.Write(PostDataBytes, 0, PostDataBytes.Length);

                            WebResponse res = req.GetResponse();
                            // The reply is decoded as Shift-JIS.
                            Encoding enc = Encoding.GetEncoding("Shift-JIS");
                            Stream resStream = res.GetResponseStream();
                            StreamReader sr = new StreamReader(resStream, enc);

                            ret = sr.ReadToEnd();
                            sr.Close();
                            resStream.Close();

                            if (ret != "" && ret.Contains("KeyNG")==false)
                            {
                                flg = true;                 
                            }
                            else
                            {
                                count += 1;
                            }
                        }
                        else
                        {
                            throw new Exception("サーバからの応答が有りませんでした。\r\nネットワーク接続や、PCの時刻が正しいか確認してください。\r\n" + ret);
                        }
                }
                catch 
                { 
                    // Only the exception thrown at the fifth count is passed on; earlier network
                    // errors just use up an attempt, and ret keeps the last reply.
                    if (count >= 5)
                    {
                        throw;
                    }
                    count += 1;
                }
            }



            

            return ret;
        }

        public string createIdData(byte[] data)
        {
            string ret = "";
            string strUid = data[4].ToString("X2") + data[3].ToString("X2") + data[2].ToString("X2") + data[1].ToString("X2") + data[0].ToString("X2");

            // Writes the same ten-digit hex ID that createData also stores on the form.
            f1.Str_UserID = strUid;

            StringBuilder sb = new StringBuilder();

            Int64 preUid;
            // The hex text is parsed as a decimal number: bytes {01,02,03,04,05} give
            // "0504030201", read as 504030201, which becomes "1E0AE3F9" below. A byte with a digit
            // A to F makes the parse throw FormatException.
            preUid = Convert.ToInt64(data[4].ToString("X2") + data[3].ToString("X2") + data[2].ToString("X2") + data[1].ToString("X2") + data[0].ToString("X2"));

            string hexUid = "";
            hexUid = preUid.ToString("X");

            sb.Append(hexUid);


            ret = sb.ToString();


            return ret;
        }

        public string createData(byte[] data, byte flag)
        {
            string ret = "";
            byte fFlag = flag;
            string strUid = data[4].ToString("X2") + data[3].ToString("X2") + data[2].ToString("X2") + data[1].ToString("X2") + data[0].ToString("X2");

            f1.Str_UserID = strUid;

            StringBuilder sb = new StringBuilder();

            // The body is built as "d=" + flag in decimal + mail hex + "M" + birthday hex + "I" +
            // ID hex + "Z" + checksum hex.
            sb.Append("d=");
            sb.Append(fFlag.ToString());

            Int32 sum = 0;
            // The checksum starts at the flag value and then adds the value (0 to 15) of every hex
            // digit in the mail, birthday and ID parts.
            sum += flag;


            string str1 = "";
            string selectedTab = "";
            // Invoke runs each read of the form on its UI thread and waits for it to finish.
            f1.Invoke(new Action(() => {
                selectedTab = f1.Tab_Setting_Regist.SelectedTab.Name;
            }));

            // Each tab selects its own mail box; a tab name outside these three leaves the mail
            // part empty.
            f1.Invoke(new Action(() => {
                switch (selectedTab)
                {
                    case "tabPage6":
                        str1 = f1.Tbx_1_MailAddress.Text;
                        break;
                    case "tabPage7":
                        str1 = f1.Tbx_2_MailAddress.Text;
                        break;
                    case "tabPage8":
                        str1 = f1.Tbx_3_MailAddress.Text;
                        break;
                }
            }));

            string key1 = "";

            // Encoding.ASCII turns non-ASCII characters into '?'; for example "a@b" becomes
            // "614062".
            byte[] keyByte = Encoding.ASCII.GetBytes(str1);
            key1 = ToHexString(keyByte);

            sb.Append(key1);

            // For "614062" this adds 6+1+4+0+6+2 = 19.
            for (int i = 0; i < key1.Length; i++)
            {
                sum += Convert.ToByte(key1[i].ToString(), 16);
            }



            sb.Append("M");

            // If no tab matches, the date stays 0001-01-01, giving "00010101".
            var dtpDate = new DateTime();
            f1.Invoke(new Action(() => {
                switch (selectedTab)
                {
                    case "tabPage6":
                        dtpDate = f1.Dtp_1_Birthday.Value;
                        break;
                    case "tabPage7":
                        dtpDate = f1.Dtp_2_Birthday.Value;
                        break;
                    case "tabPage8":
                        dtpDate = f1.Dtp_3_Birthday.Value;
                        break;
                }
            }));


            string date3 = dtpDate.ToString("yyyyMMdd");


            // The date digits are read as a decimal int and written in hex: 2000-01-02 gives
            // 20000102, which is "1312D66".
            string key2 = Convert.ToInt32(date3).ToString("X");


            sb.Append(key2);

            for (int i = 0; i < key2.Length; i++)
            {
                // For "1312D66" this adds 1+3+1+2+13+6+6 = 32.
                sum += Convert.ToByte(key2[i].ToString(), 16);
            }


            sb.Append("I");

            long preUid;
            // Same decimal parse and FormatException rule as in createIdData.
            preUid = Convert.ToInt64(data[4].ToString("X2") + data[3].ToString("X2") + data[2].ToString("X2") + data[1].ToString("X2") + data[0].ToString("X2"));

            string hexUid = "";
            hexUid = preUid.ToString("X");

            sb.Append(hexUid);


            for (int i = 0; i < hexUid.Length; i++)
            {
                sum += Convert.ToByte(hexUid[i].ToString(), 16);
            }


            sb.Append("Z");

            // The checksum has no padding: with flag 1, the sums 19 and 32 above and 66 for
            // "1E0AE3F9", the total is 118, shown as "76".
            sb.Append(sum.ToString("X"));


            ret = sb.ToString();


            return ret;
        }

        private string createKeyWord()
        {
            string ret = "";
            // Uses the local clock, so the key changes every second.
            DateTime dt = DateTime.Now;
            string str = dt.ToString("yyyyMMddHHmmss");
            char[] charArray2 = str.ToCharArray();

            for (int i = 0; i < str.Length; i++)
            {
                int n = 0;
                n = charArray2[i];

                // Each character code plus its 1-based position plus 200 falls between 249 and
                // 271, so each gives three digits and the result has 42 characters. For example,
                // '2' (50) at position 1 gives "251".
                ret += (n + (i + 1) + 200).ToString();
            }
            char[] charArray = ret.ToCharArray();
            // Reverses single characters, not three-digit groups, so "251250" becomes "052152".
            Array.Reverse(charArray);
            ret = new string(charArray);
            return ret;
        }

        public string ToHexString(byte[] bytes)//bytesは文字列に変換したいバイト配列
        {
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            //ここからキモの部分
            foreach (byte b in bytes)
            {
                // Pads with a zero so every byte gives two digits: 0x0A gives "0A", not "A".
                if (b < 16) sb.Append('0');
                sb.Append(Convert.ToString(b, 16).ToUpper());
            }
            return sb.ToString();
        }
    }
}
