/*
 * Uploads a local file to an FTP location and reads a text file from another FTP location, taking
 * URLs and credentials from ServerKey.Setting. The upload copies the file in buffered chunks into
 * the request stream, and the read skips leading empty lines.
 */
using System;
using System.Text;
using System.Net;
using System.IO;

namespace AlmeRio.ShopForm
{
    public class FtpHelp
    {

        public static void onload(string file)
        {
            FtpWebRequest requset;
            FileInfo fileInfo = new FileInfo(file);
            // The target is the configured base URL followed by the local file name, so a base
            // ending in /up/ with file b.txt gives .../up/b.txt.
            requset = (FtpWebRequest)WebRequest.Create(new Uri(ServerKey.Setting("FtpUploadUrl") + fileInfo.Name));//上传路径
            requset.Credentials = new NetworkCredential(ServerKey.Setting("FtpUploadUser"), ServerKey.Setting("FtpUploadPassword"));//登录上传账户的ID和密码
            requset.KeepAlive = false;
            requset.Method = WebRequestMethods.Ftp.UploadFile;//设置为上传文件模式
            requset.UseBinary = true;//以二进制上传
            requset.ContentLength = fileInfo.Length;//所需要上传文件的长度
            int buffLength = 2048 * 10;//缓冲区字节数组长度为2048*10
            byte[] buffer = new byte[buffLength];//声明一个字节数组用来存放文件
            try
            {
                int fileLen;
                FileStream fs = fileInfo.OpenRead();//以只读方式打开要上传的这个文件
                Stream stream = requset.GetRequestStream();//获取ftp请求流


                fileLen = fs.Read(buffer, 0, buffLength);//从本地的文件流里读到缓冲区里

                // Read returns 0 only at end of file, so each pass writes just the fileLen bytes
                // read, at most 20480.
                while (fileLen != 0)//循环,如果当前读到的字节长度不为空
                {
                    stream.Write(buffer, 0, fileLen);//把缓冲区写入ftp请求流
                    fileLen = fs.Read(buffer, 0, buffLength);//接着读本地文件流里,写到缓冲区
                }
                // Closing the request stream ends the data sent for the upload.
                stream.Close();//关闭
                fs.Close();
            }

            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 文件读取
        /// </summary>
        public static void fload()
        {
            FtpWebRequest ftp = (FtpWebRequest)WebRequest.Create(new Uri(ServerKey.Setting("FtpReadFile")));
            ftp.Credentials = new NetworkCredential(ServerKey.Setting("FtpReadUser"), ServerKey.Setting("FtpReadPassword"));
            WebResponse res = ftp.GetResponse();
            StreamReader sr = new StreamReader(res.GetResponseStream(), Encoding.Default);
            string source = sr.ReadLine();
            // This stops at the first non-empty line or at end of stream, where ReadLine returns
            // null and "".Equals(null) is false.
            while ("".Equals(source))
            {
                source = sr.ReadLine();     

            }
            sr.Close();
            res.Close();
        }

    }
}
