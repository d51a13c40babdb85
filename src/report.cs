/*
 * Event arguments carrying a report's identifier byte and its byte buffer, both fixed at
 * construction.
 */
using System;

namespace DaliSystem
{
    public class report : System.EventArgs
    {
        /// <summary>
        /// 報文識別碼
        /// </summary>
        public readonly byte reportID;
        /// <summary>
        /// 報文缓存
        /// </summary>
        public readonly byte[] reportBuff;

        public report(byte id, byte[] arrayBuff)
        {
            this.reportID = id;
            // The caller's array is kept, not copied, so later writes to it show here.
            this.reportBuff = arrayBuff;
        }
    }

}
