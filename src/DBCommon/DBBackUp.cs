/*
 * Both directions copy the whole file and overwrite the destination, so a restore discards every
 * change made since that backup.
 */
using System.IO;

namespace CheckInvoiceSystem.DBCommon
{
    /// <summary>
    /// 数据库备份与还原
    /// </summary>
    public static class DBBackUp
    {
        /// <summary>
        /// 备份：把数据库文件复制到所选文件，已有的文件被覆盖
        /// </summary>
        public static void Backup(string dbPath, string backupPath)
        {
            File.Copy(dbPath, backupPath, true);
        }

        /// <summary>
        /// 还原：把所选备份复制到数据库文件上
        /// </summary>
        public static void RecoverAccess(string backupPath, string dbPath)
        {
            // Errors from File.Copy, such as a missing backup, reach the caller.
            File.Copy(backupPath, dbPath, true);
        }
    }
}
