/*
 * Checks whether files named privateKey and publicKey exist in the folder held in the shared
 * static CertificateFilePath, which callers must set first because it starts empty.
 */
using System;
using System.IO;
using System.Security.AccessControl;

namespace CyvoVel
{
    public class Certificate
    {
        /// <summary>
        /// 客户端申请证书文件夹路经
        /// </summary>
        public static string CertificateFilePath = String.Empty;

        /// <summary>
        /// 证书私钥文件是否存在
        /// </summary>
        /// <returns></returns>
        public static bool IsExistPrivateKey()
        {
            if (String.IsNullOrWhiteSpace(CertificateFilePath))
            {
                return false;
            }
            return File.Exists(CertificateFilePath + "\\privateKey");
        }

        /// <summary>
        /// 证书公钥文件是否存在 
        /// </summary>
        /// <returns></returns>
        public static bool IsExistPublicKey()
        {
            // No empty-path guard here, so with the default empty folder this tests \publicKey at
            // the root of the current drive.
            return File.Exists(CertificateFilePath + "\\publicKey");
        }
    }
}
