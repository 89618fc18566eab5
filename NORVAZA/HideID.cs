/*
 * Hides a ten-character ID in a 30-character string of random digits, with each ID character at a
 * fixed position.
 */
using System;

namespace NORVAZA
{
    public class HideID
    {
        public string hidingID(string id)
        {
            string k = "";
            string[] array = new string[30];
            // Each call makes a new Random, and Next(0, 9) yields only digits 0 to 8.
            Random r = new Random();
            for (var g = 0; g < 30; g++)
            {
                array[g] = r.Next(0, 9).ToString();
            }
            // The id must have at least ten characters or indexing throws; characters past the
            // tenth are ignored.
            array[14] = id[0].ToString();
            array[6] = id[1].ToString();
            array[3] = id[2].ToString();
            array[16] = id[3].ToString();
            array[22] = id[4].ToString();
            array[9] = id[5].ToString();
            array[25] = id[6].ToString();
            array[28] = id[7].ToString();
            array[11] = id[8].ToString();
            array[19] = id[9].ToString();
            for(var or = 0; or < array.Length; or++)
            {
                k += array[or];
            }
            return k;
        }

    }
}
