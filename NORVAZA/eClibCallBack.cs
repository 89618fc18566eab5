using System.Runtime.InteropServices;

namespace NORVAZA
{
    /// <summary>
    /// eClib_set_callback で登録する受信コールバック。ライブラリはカードの 8 バイトの IDm と nInfo を渡す。
    /// </summary>
    public delegate bool eClibCallBack([MarshalAs(UnmanagedType.LPArray, SizeConst = 8)] byte[] pIDm, int nInfo);
}
