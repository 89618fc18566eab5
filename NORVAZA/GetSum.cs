/*
 * Adds up the bytes of b, leaving out its last c bytes; returns 0 when c is at least the length.
 */
namespace NORVAZA
{
    public class GetSum
    {

        public int returnSum(byte[] b,int c)
        {
            int sum = 0;
            byte[] array = b;

            for (var i = 0; i < b.Length - c; i++)
            {
                sum += array[i];
            }

            return sum;
        }

    }
}
