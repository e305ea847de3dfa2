/*
 * Moves local files to and from Aliyun OSS in fixed-size parts and reports progress through
 * events. An upload looks for an unfinished multipart upload under the same key, sends only the
 * parts the server lacks, collects their ETags in a shared list, then completes the upload in
 * part-number order. A download reads the object length, fetches byte ranges one after another
 * into a temp file, and copies it into place once every part is marked done. Progress, names,
 * completion and errors reach callers only through events, which are invoked directly, so handlers
 * must be attached before these methods run. Part arithmetic in both directions depends on the
 * mutable partSize field.
 */
using Aliyun.OSS;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace EntFile
{
    public class OSSHelper
    {
        /// <summary>
        /// Connection settings passed to every OssClient this class builds; BucketName is the
        /// bucket that the upload, download and DeleteObjects methods here target.
        /// </summary>
        public String EndPoint = "https://oss-cn-beijing.aliyuncs.com";
        public String BucketName = "belvenex-file"; //冷备BucketName
        public String CoverBucketName = "belvenex-file-cover";
        public String PublicBucketName = "belvenex-file-preview";
        public String AccessKey = "<ACCESS_KEY>";
        public String AccessKeySecret = "<ACCESS_KEY_SECRET>";
        /// <summary>
        /// SetValue receives upload progress as a whole percentage from UploadProcessNoStopUI, and
        /// SetDownValue (below) receives download progress from DownLoadProgess.
        /// </summary>
        public delegate void ProgressSetValue(Int32 Value);
        public event ProgressSetValue SetValue;

        public delegate void ProgressSetDownValue(Int32 Value);
        public event ProgressSetDownValue SetDownValue;

        public delegate void ProgressSetStatus(EnumType.FileStatus _fileStatus, string FileId);
        public event ProgressSetStatus SetStatus;

        public delegate void FileNameSetValue(String FileName);
        public event FileNameSetValue SetFileName;

        public delegate void DownFileNameSetValue(String FileName);
        public event DownFileNameSetValue SetDownFileName;

        public delegate void Refresh(String Detail);
        public event Refresh RefreshList;

        public delegate void SetMessage(string Message);
        public event SetMessage SetErrorMessage;

        /// <summary>
        /// SetEvent is raised after a multipart upload completes and SetDownEvent after the
        /// downloaded file is copied into place.
        /// </summary>
        public delegate void SetAutoSetEvent();
        public event SetAutoSetEvent SetEvent;

        public delegate void SetDownAutoSetEvent();
        public event SetDownAutoSetEvent SetDownEvent;

        public delegate void SetDownloadflag(Boolean flag);
        public event SetDownloadflag SetDownflag;

        /// <summary>
        /// Part size in bytes, 5 MiB = 5242880; upload part offsets, GetPartCount and download
        /// ranges all read this field, and DownloadObjects resets it to this value.
        /// </summary>
        public Int32 partSize = 1024 * 1024 * 5;
        /// <summary>
        /// ETags of parts the server has accepted for the current upload; parallel part uploads
        /// append to it under _lockobject, and its count decides whether the upload can be
        /// completed.
        /// </summary>
        public List<PartETag> _partETagList = new List<PartETag>();
        /// <summary>
        /// Byte ranges planned for the current download; each entry's Status is flipped to done by
        /// DownloadPart, and DownloadObjects refuses to finish while any entry is still not
        /// downloaded.
        /// </summary>
        public List<Model.DownLoadFileInfoPart> _partDownloadList = new List<Model.DownLoadFileInfoPart>();
        log4net.ILog log = log4net.LogManager.GetLogger("SystemLog");
        /// <summary>
        /// Number of download parts finished so far, reset by DownloadObjects and used as the
        /// numerator of the download percentage.
        /// </summary>
        Int32 FinishPartCount = 0;
        /// <summary>
        /// 创建保存路径，并返回该路径，避免重名
        /// 暂时取消卷的概念，不包含年等信息后续补录
        /// </summary>
        /// <param name="FilePath">文件原路径</param>
        /// <returns>Oss路径</returns>
        public String CreateOssPath(String FilePath)
        {
            var year = DateTime.Now.Year.ToString("0000");
            var month = DateTime.Now.Month.ToString("00");
            var day = DateTime.Now.Day.ToString("00");
            // Builds year/month/day folders with zero padding, then a 32-character dash-free GUID,
            // an underscore and the original file name, so two files with the same name on the
            // same day still get different keys.
            var result = year + "/" + month + "/" + day + "/" + Guid.NewGuid().ToString().Replace("-", "") + "_" + Path.GetFileName(FilePath);
            return result;
        }

        /// <summary>
        /// 分片文件多线上传不带UI操作版
        /// </summary>
        /// <param name="FilePath"></param>
        /// <param name="Key"></param>
        public void ThreadUploadBigFileToOssNoStopUI(String FilePath, String FileId, String OSSKey, String FileName, String TypeId, String ExtId)
        {
            // The ETag list is instance state shared with the previous upload, so it must be
            // emptied here; AsyncUploadPart does not clear it itself.
            _partETagList.Clear();
            try
            {
                // AsyncUploadPart is async void, so this call returns at its first await, and
                // later failures are reported through SetErrorMessage inside it rather than
                // through this catch.
                AsyncUploadPart(FilePath, FileId, OSSKey, FileName, TypeId, ExtId);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                SetErrorMessage(ex.ToString());
            }
        }
        public async void AsyncUploadPart(String FilePath, String FileId, String OSSKey, String FileName, String TypeId, String ExtId)
        {
            try
            {
                //从文件头开始读取
                OssClient _ossClient = new OssClient(EndPoint, AccessKey, AccessKeySecret);
                // An empty uploadId means no resumable upload exists for this key and a new one is
                // started below.
                String uploadId = String.Empty;
                ListMultipartUploadsRequest _lmur = new ListMultipartUploadsRequest(BucketName);
                MultipartUploadListing _listing = _ossClient.ListMultipartUploads(_lmur);
                // Resumes by matching the key among the bucket's in-progress multipart uploads;
                // the first match supplies the upload id.
                foreach (MultipartUpload _multipartUpload in _listing.MultipartUploads)
                {
                    if (_multipartUpload.Key == OSSKey)
                    {
                        uploadId = _multipartUpload.UploadId;
                        break;
                    }
                }
                FileInfo _fileInfo = new FileInfo(FilePath);
                Int64 FileLength = _fileInfo.Length;
                //分成5M为单元分块上传
                Int32 partCount = (Int32)(FileLength / partSize);
                if (FileLength % partSize != 0)
                {
                    partCount++;
                }
                //获取文件流
                if (String.IsNullOrEmpty(uploadId))
                {
                    var request = new InitiateMultipartUploadRequest(BucketName, OSSKey);
                    var result = _ossClient.InitiateMultipartUpload(request);
                    uploadId = result.UploadId;
                    SetFileName(FileName);
                    await Task.Run(() =>
                    {
                        // Parts are indexed from zero here; UploadPart turns index i into OSS part
                        // number i + 1.
                        Parallel.For(0, partCount, i =>
                        {
                            UploadPart(_ossClient, OSSKey, uploadId, i, FilePath, FileLength, FileId);
                        });
                    });
                }
                else
                {
                    //获取Oss已经上传的Parts
                    ListPartsRequest _listPartsRequest = new ListPartsRequest(BucketName, OSSKey, uploadId);
                    var partListing = _ossClient.ListParts(_listPartsRequest);
                    List<Int32> _UploadPartId = new List<Int32>();
                    List<Int32> _UnUploadPartId = new List<Int32>();
                    List<Int32> _AllUploadPartId = new List<Int32>();
                    for (Int32 i = 0; i < partCount; i++)
                    {
                        _AllUploadPartId.Add(i);
                    }
                    foreach (var _part in partListing.Parts)
                    {
                        // OSS part numbers start at 1, so subtracting 1 gives the zero-based
                        // index; with 3 parts and server parts 1 and 2 listed, Except leaves only
                        // index 2 to send.
                        _UploadPartId.Add(_part.PartNumber - 1);
                        // Already uploaded parts contribute their ETags now, so the final count
                        // check covers old and new parts together.
                        _partETagList.Add((new PartETag(_part.PartNumber, _part.ETag)));
                    }
                    _UnUploadPartId = _AllUploadPartId.Except(_UploadPartId).ToList();
                    SetFileName(FileName);
                    await Task.Run(() =>
                    {
                        Parallel.ForEach(_UnUploadPartId, i =>
                        {
                            UploadPart(_ossClient, OSSKey, uploadId, i, FilePath, FileLength, FileId);
                        });
                    });
                }
                // UploadPart catches its own errors, so a failed part only shows up here as a
                // shortfall in the ETag count, which aborts before completion.
                if (!(_partETagList.Count == partCount))
                {
                    log.Error("Multipart上传失败，有Part未上传成功。");
                    throw new Exception("Multipart上传失败，有Part未上传成功。");
                }
                //排序
                CompleteMultipartUploadRequest _completeRequest = new CompleteMultipartUploadRequest(BucketName, OSSKey, uploadId);
                // Parallel uploads add ETags in finishing order, so they are sorted by part number
                // before building the completion request.
                _partETagList = _partETagList.OrderBy(i => i.PartNumber).ToList();
                foreach (PartETag _item in _partETagList)
                {
                    _completeRequest.PartETags.Add(_item);
                }
                CompleteMultipartUploadResult _completeResult = _ossClient.CompleteMultipartUpload(_completeRequest);
                SetEvent();
            }
            catch (Exception ex)
            {
                log.Error(ex.ToString());
                SetErrorMessage(ex.ToString());
            }
        }
        /// <summary>
        /// 多线程上传代码
        /// </summary>
        /// <param name="Key"></param>
        /// <param name="UploadId"></param>
        /// <param name="partCount"></param>
        /// <param name="FilePath"></param>
        public void UploadPart(OssClient _ossClient, String Key, String UploadId, Int32 partCount, String FilePath, Int64 FileLength, String FileId)
        {
            try
            {
                log.Info("文件" + Key + partCount + " Start!");
                // The static lock means only one part across all instances opens the file and
                // uploads at a time, even when called from Parallel.For.
                lock (_lock)
                {
                    using (var fs = new FileStream(FilePath, FileMode.Open))
                    {
                        var i = (Int64)partSize * partCount;
                        fs.Seek(i, SeekOrigin.Begin);
                        // The last part is shorter; for the 12 MiB example, index 2 starts at 10
                        // MiB and 12 MiB minus 10 MiB leaves a 2 MiB part.
                        Int32 size = (Int32)((partSize < FileLength - i) ? partSize : FileLength - i);
                        UploadPartRequest uploadPartRequest = new UploadPartRequest(BucketName, Key, UploadId);
                        uploadPartRequest.InputStream = fs;
                        uploadPartRequest.PartSize = size;
                        uploadPartRequest.PartNumber = (partCount + 1);
                        log.Info("正在上传" + Key + "文件第" + uploadPartRequest.PartNumber + "部分");
                        UploadPartResult uploadPartResult = _ossClient.UploadPart(uploadPartRequest);
                        log.Info("上传成功" + Key + "文件第" + uploadPartRequest.PartNumber + "部分");
                        AddThreadListNoStopUI(uploadPartResult.PartETag);
                        // Progress is asked from the server after each part, so parts uploaded in
                        // an earlier run are counted as well.
                        UploadProcessNoStopUI(_ossClient, FilePath, Key, UploadId, FileId);
                    }
                }
                log.Info("文件" + Key + partCount + " End!");
            }
            catch (Exception ex)
            {
                log.Error(ex.ToString());
                SetErrorMessage(ex.ToString());
            }
        }
        /// <summary>
        /// Same ceiling division as the upload path, but throws when the result exceeds 10000
        /// parts, the multipart limit named in its message.
        /// </summary>
        public Int32 GetPartCount(FileInfo file)
        {
            Int64 filesize = file.Length;
            Int32 partCount = (Int32)(filesize / partSize);
            if (filesize % partSize != 0)
            {
                partCount++;
            }
            if (partCount > 10000)
            {
                // The number of parts cannot exceed 10000.
                throw new Exception("分片不能超过10000，请修改每片大小");
            }
            return partCount;
        }
        // Calculate progression of a multipart upload and print it to the console.
        public void UploadProcessNoStopUI(OssClient _ossClient, String FilePath, String OSSKey, String UpdateId, String FileId)
        {
            ListPartsRequest listPartRequest = new ListPartsRequest(BucketName, OSSKey, UpdateId);
            try
            {
                var partList = _ossClient.ListParts(listPartRequest);
                int uploadedPartCount = partList.Parts.Count();
                // Server-side part count over the expected total; 3 of 4 parts gives 0.75 * 100 =
                // 75 after truncation to int.
                var precent = (int)(((double)uploadedPartCount / (double)(GetPartCount(new FileInfo(FilePath)))) * 100);

                Console.WriteLine("当前进度{0}%", precent);
                this.SetValue(precent);
            }
            catch (Exception ex)
            {
                log.Error(ex.ToString());
                SetErrorMessage(ex.ToString());
            }
        }

        /// <summary>
        /// 多线程添加 无UI操作
        /// </summary>
        /// <param name="_pageETag"></param>
        public void AddThreadListNoStopUI(PartETag _pageETag)
        {
            lock (_lockobject)
            {
                _partETagList.Add(_pageETag);
            }
        }

        /// <summary>
        /// Deletes a batch of keys from BucketName in one request; quiet mode is off, and any
        /// failure, including an empty list reaching the log line's index, is only logged.
        /// </summary>
        public void DeleteObjects(List<string> _keyList)
        {
            try
            {
                var ossClient = new OssClient(EndPoint, AccessKey, AccessKeySecret);
                var request = new DeleteObjectsRequest(BucketName, _keyList, false);
                var result = ossClient.DeleteObjects(request);
                log.Info(_keyList[0] + "等文件删除成功!");
            }
            catch (Exception ex)
            {
                log.Error(ex.ToString());
            }
        }
        /// <summary>
        /// 获取文件URL预览路径
        /// </summary>
        /// <param name="ossClient"></param>
        /// <param name="BucketName"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        public Uri GetUrl(OssClient ossClient, String BucketName, String Key)
        {
            // Signs a GET URL for the object so it can be fetched without credentials; the expiry
            // is whatever the client library uses by default.
            var result = ossClient.GeneratePresignedUri(BucketName, Key, SignHttpMethod.Get);
            return result;
        }

        public OssClient GetOssClient(String EndPoint, String AccessKey, String AccessKeySecret)
        {
            return new OssClient(EndPoint, AccessKey, AccessKeySecret);
        }

        /// <summary>
        /// Returns 1 on success, -2 if the object's metadata cannot be read, and -1 for any other
        /// failure, including a part that did not download.
        /// </summary>
        public async Task<Int32> DownloadObjects(String OssKey, String FileName, String BasePath)
        {
            try
            {
                _partDownloadList.Clear();
                FinishPartCount = 0;
                OssClient _ossClient = new OssClient(EndPoint, AccessKey, AccessKeySecret);
                // Parts are written to BasePath\Temp first and copied to BasePath only after every
                // part succeeds, so a partial file never lands at the final path.
                if (!Directory.Exists(BasePath + @"\Temp"))
                {
                    Directory.CreateDirectory(BasePath + @"\Temp");
                }
                partSize = 1024 * 1024 * 5;
                SetDownFileName(FileName);
                OssObject _object;
                try
                {
                    // This full GET is used here for the metadata, to learn the object length; its
                    // content is not read, and is closed once the length is known.
                    _object = _ossClient.GetObject(BucketName, OssKey);
                }
                catch(Exception ex)
                {
                    log.Error("获取文件失败！", ex);
                    return -2;
                }
                // Only the length is needed from this GET, so the body stream is disposed right
                // away.
                long fileLength = _object.Metadata.ContentLength;
                _object.Content.Dispose();

                int partCount = CalPartCount(fileLength, partSize);
                for (int i = 0; i < partCount; ++i)
                {
                    long startPos = (long)partSize * i;
                    // Ranges are inclusive; for a 12 MiB object, part 2 spans 10485760 to 10485760
                    // + 2097152 - 1 = 12582911.
                    long endPos = startPos + ((partSize < fileLength - startPos) ? partSize : fileLength - startPos) - 1;
                    _partDownloadList.Add(new Model.DownLoadFileInfoPart() { FileName = FileName, FromPosition = startPos, EndPosition = endPos, Index = i, Status = Model.DownloadStatus.未下载 });
                }
                String filePath = BasePath + @"\Temp\" + FileName;
                foreach (var _downLoadFileInfoPart in _partDownloadList)
                {
                    log.Info("文件" + _downLoadFileInfoPart.FileName + _downLoadFileInfoPart.Index + " Start!");
                    // The first part truncates any leftover temp file with Create; later parts
                    // reopen it with OpenOrCreate so earlier bytes stay.
                    using (FileStream fileStream = new FileStream(filePath, _downLoadFileInfoPart.Index == 0 ? FileMode.Create : FileMode.OpenOrCreate))
                    {
                        log.Info("正在下载" + _downLoadFileInfoPart.FileName + "文件第" + (_downLoadFileInfoPart.Index + 1) + "部分");
                        BufferedStream bufferedStream = new BufferedStream(fileStream);
                        // Parts are fetched one at a time in order; each gets its own stream, and
                        // the flush pushes buffered bytes to disk before the file is closed.
                        DownloadPart(_ossClient, bufferedStream, _downLoadFileInfoPart, _downLoadFileInfoPart.SerilDataPath, BucketName, OssKey, partCount);
                        bufferedStream.Flush();
                        log.Info("下载完毕" + _downLoadFileInfoPart.FileName + "文件第" + (_downLoadFileInfoPart.Index + 1) + "部分");
                    }
                    log.Info("文件" + _downLoadFileInfoPart.FileName + _downLoadFileInfoPart.Index + " End!");
                }
                foreach (var _downLoadFilePart in _partDownloadList)
                {
                    // DownloadPart swallows its errors and leaves the status unchanged, so this
                    // check is what turns a failed part into a -1 result.
                    if (_downLoadFilePart.Status == Model.DownloadStatus.未下载)
                    {
                        log.Error("Multipart下载失败，有Part未下载成功。");
                        throw new Exception("Multipart下载失败，有Part未下载成功。");
                    }
                }
                File.Copy(filePath, BasePath + @"\" + FileName, true);
                File.Delete(filePath);
                SetDownEvent();
                return 1;
            }catch(Exception ex)
            {
                log.Error("文件下载异常！", ex);
                return -1;
            }
        }
        /// <summary>
        /// OSS复制文件
        /// </summary>
        /// <param name="sourceBucket"></param>
        /// <param name="sourceKey"></param>
        /// <param name="targetBucket"></param>
        /// <param name="targetKey"></param>
        public void CopyObject(OssClient _ossClient, string sourceBucket, string sourceKey, string targetBucket, string targetKey)
        {
            try
            {
                ObjectMetadata meta = new ObjectMetadata();
                // The copy replaces the source metadata with these two fixed headers instead of
                // keeping the original ones.
                meta.AddHeader("mk1", "mv1");
                meta.AddHeader("mk2", "mv2");

                var req = new CopyObjectRequest(sourceBucket, sourceKey, targetBucket, targetKey)
                {
                    NewObjectMetadata = meta
                };
                _ossClient.CopyObject(req);
            }
            catch (Exception ex)
            {
                log.Error("文件拷贝异常！", ex);
            }
        }
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="_ossClient"></param>
        /// <param name="bucketName"></param>
        /// <param name="key"></param>
        public void DeleteObject(OssClient _ossClient, string bucketName, string key)
        {
            try
            {
                // Keys may arrive with encoded slashes; only the exact uppercase "%2F" is turned
                // back into "/" before deletion.
                key = key.Replace("%2F", "/");
                _ossClient.DeleteObject(bucketName, key);
                Console.WriteLine("Delete object succeeded");
            }
            catch (Exception ex)
            {
                log.Error("文件拷贝异常！", ex);
            }
        }
        /// <summary>
        /// Ceiling division without the 10000-part limit of GetPartCount; fileLength 0 yields 0
        /// parts.
        /// </summary>
        private static Int32 CalPartCount(Int64 fileLength, Int64 partSize)
        {
            var partCount = (int)(fileLength / partSize);
            if (fileLength % partSize != 0)
            {
                partCount++;
            }
            return partCount;
        }
        /// <summary>
        /// Static, so the list additions it guards are serialized across all instances of this
        /// class.
        /// </summary>
        private static object _lockobject = new object();
        public void DownloadPart(OssClient _ossClient, BufferedStream bufferedStream, Model.DownLoadFileInfoPart _downLoadFileInfoPart, String localFilePath, String bucketName, String fileKey, Int32 partCount)
        {
            Stream content = null;
            try
            {
                var getObjectRequest = new GetObjectRequest(bucketName, fileKey);
                // Requests only this part's inclusive byte range, so each call transfers at most
                // partSize bytes.
                getObjectRequest.SetRange(_downLoadFileInfoPart.FromPosition, _downLoadFileInfoPart.EndPosition);
                var ossObject = _ossClient.GetObject(getObjectRequest);

                byte[] buf = new byte[1024 * 1024];
                var len = 0;
                // Seeking the buffered stream places the part at its own offset in the temp file,
                // whatever was written before.
                bufferedStream.Seek(_downLoadFileInfoPart.FromPosition, SeekOrigin.Begin);
                content = ossObject.Content;
                while ((len = content.Read(buf, 0, buf.Length)) > 0)
                {
                    bufferedStream.Write(buf, 0, len);
                }
                // Status and the finished count change only after the whole range has been
                // written; an exception skips both.
                _downLoadFileInfoPart.Status = Model.DownloadStatus.完成;
                FinishPartCount++;
                DownLoadProgess(partCount);
            }
            catch (Exception ex)
            {
                log.Error("文件下载异常！", ex);
            }
            finally
            {
                if (content != null)
                {
                    content.Dispose();
                }
            }
        }
        private static object _lock = new object();
        private static object _downlock = new object();
        /// <summary>
        /// 流转换为字节数组（读取的时候会报错，采用此办法）
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public byte[] StreamToBytes(Stream stream)
        {
            // Reads the whole stream in one call, so the stream must support Length and seeking;
            // it is rewound to 0 afterwards so the caller can read it again.
            byte[] bytes = new byte[stream.Length];
            stream.Read(bytes, 0, bytes.Length);
            stream.Seek(0, SeekOrigin.Begin);
            return bytes;
        }
        /// <summary>
        /// 下载进度设置
        /// </summary>
        /// <param name="partCount"></param>
        public void DownLoadProgess(Int32 partCount)
        {
            try
            {
                // Completed parts over the total; 2 of 3 gives 66 after truncation.
                var precent = (int)(((double)FinishPartCount / (double)partCount) * 100);
                Console.WriteLine("当前进度{0}%", precent);
                SetDownValue(precent);
            }
            catch (Exception ex)
            {
                log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Appends under _lockobject, the same lock that AddThreadListNoStopUI uses.
        /// </summary>
        public void AddDownloadList(Model.DownLoadFileInfoPart _downLoadFileInfoPart)
        {
            lock (_lockobject)
            {
                _partDownloadList.Add(_downLoadFileInfoPart);
            }
        }
        /// <summary>
        /// 多线程开始上传时候，先保存一份上传记录
        /// </summary>
        /// <param name="_uploadFile"></param>
        public void SaveUploadFileInfo(Model.UploadFileModel _uploadFile)
        {

        }
        /// <summary>
        /// 获取文件流
        /// </summary>
        public Stream GetOssObjectStream(OssClient _ossClient, String BucketName, String Id)
        {
            try
            {
                // Fetches through a presigned URL instead of the SDK; the caller owns the returned
                // response stream, and null means any step failed.
                var url = GetUrl(_ossClient, BucketName, Id);
                WebRequest myre = WebRequest.Create(url);
                WebResponse woneresponse = myre.GetResponse();
                return woneresponse.GetResponseStream();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
