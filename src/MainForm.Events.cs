/*
 * Event handlers of the main window: refreshing the file list from the web service, batch
 * download, batch upload, and local XML records of finished transfers. A download batch is built
 * from checked grid rows into DownTempTable; each completion of bgwDownMoreFile starts the next
 * row, with DownTbNum counting rows started. An upload batch is queued into UploadTempTable with
 * each folder ahead of its contents, and timer2 hands one row at a time to doMoreUploadFile, which
 * creates folders directly and gives files to bgwFileUploadMore. Both workers block on
 * kjmanualReset after each chunk, so pausing resets it and resuming or cancelling sets it.
 */
using System;
using System.Net;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.ServiceModel;
using System.Xml;
using System.Configuration;
using EntFile.DiskFileWeb;

namespace EntFile
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
        /// 系统托盘双击弹出窗口
        /// </summary>
		private void notifyIcon1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Any exception while restoring the window is ignored.
			try
			{
				if(e.Button==MouseButtons.Left)
				{
					// timer1 is stopped while the window is brought back.
					timer1.Enabled=false;
					this.WindowState = FormWindowState.Normal;
					this.Activate();
					// When the window sits at one of these exact coordinates it is moved flush
					// with that screen edge. Because && binds tighter than ||, formSize is tested
					// only for the -99 case; -651 alone is enough.
					if (this.Location.X==-277)
                        this.Location = new System.Drawing.Point(0, this.Location.Y);
					else if(this.Location.Y==-651 || this.Location.Y==-99 && formSize==false)
						this.Location=new System.Drawing.Point(this.Location.X,0);
					else if(this.Location.X==System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width-5)
                        this.Location = new System.Drawing.Point(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width, this.Location.Y);
					this.Visible=true;
				}
			}
			catch{}			
		}
		
		/// <summary>
        /// 打开文件属性窗口
        /// </summary>
		private void tsmifileinfo_Click(object sender, System.EventArgs e)
		{
			try
			{
				string localpath;
				string remotepath;	
		       	// The selected row's id and timestamp come from selDataRow; bl ends up true only
		       	// when diskFile.xml records this version and the saved file is still on disk.
		       	bool bconfile=BExist(dgDiskid,diskOpdate,"diskFile.xml",out localpath,out remotepath);
		       	bool bl=false;
		       	if(bconfile)
		       	{
		       		bl=System.IO.File.Exists(remotepath);
		       	}		        
				DataGridViewRow seldr=dgvData.Rows[selRowIndex];
                // Resolves to the EntFile form type taking a grid row, since types in the
                // enclosing namespace take precedence over those imported with using.
                FileInfo fileinfo = new FileInfo(seldr, bl, "", "");
                System.Drawing.Point p = System.Windows.Forms.Control.MousePosition;
                // Places the window 200 pixels left of and 20 pixels below the cursor.
                fileinfo.Left = p.X-200;
                fileinfo.Top = p.Y+20;
                fileinfo.ShowDialog();
			}
			catch(Exception){}			
		}		

		/// <summary>
        /// 批量下载文件
        /// </summary>
		private void pictureBox5_Click(object sender, System.EventArgs e)
		{
            try
            {
                // Only one download batch runs at a time; a second click just shows a notice.
                if (bgwDownMoreFile.IsBusy)
                {
                    panPerinfo.Visible = true;
                    lbPerFile.Text = "正在下载文件,请稍等";
                    return;
                }

                // The counter and queue are reset before the scan, so nothing carries over from a
                // failed or finished batch.
                DownTbNum = 0;
                DownTempTable.Rows.Clear();
                string filenames = "";
                string DfId = "";
                string DOpdate = "";
                string filepaths = "";
                string filetype = "";
                bool chkdown = false;

                string localpath;
                string remotepath;
                for (int i = 0; i < dgvData.Rows.Count; i++)
                {
                    // Commits a pending checkbox edit so the current row's Value reflects the
                    // latest click.
                    dgvData.EndEdit();
                    if (Convert.ToBoolean(dgvData.Rows[i].Cells["chkRows"].Value))
                    {
                        chkdown = true;
                        filetype = dgvData.Rows[i].Cells["newtype"].Value.ToString();
                        // Only rows whose newtype is "1" are queued; other checked rows still set
                        // chkdown, so checking only such rows ends with the already-downloaded
                        // notice.
                        if (filetype == "1")
                        {
                            DfId = dgvData.Rows[i].Cells["newid"].Value.ToString();
                            DOpdate = dgvData.Rows[i].Cells["newOpDate"].Value.ToString();
                            filenames = dgvData.Rows[i].Cells["newname"].Value.ToString();
                            filepaths = dgvData.Rows[i].Cells["newDPath"].Value.ToString();
                            //本地文件不存在，文件加入下载
                            bool bexist = BExist(DfId, DOpdate, "diskFile.xml", out localpath, out remotepath);
                            // A row is queued when there is no record with the same timestamp, or
                            // the recorded file has been removed from disk. rowindex keeps the
                            // grid row so the completion handler can change its icon.
                            if (!bexist || !System.IO.File.Exists(remotepath))
                            {
                                DataRow newrow = DownTempTable.NewRow();
                                newrow["dfid"] = DfId;
                                newrow["Opdate"] = DOpdate;
                                newrow["fname"] = filenames;
                                newrow["dpath"] = filepaths;
                                newrow["rowindex"] = i.ToString();
                                DownTempTable.Rows.Add(newrow);
                            }
                        }
                    }
                }

                if (chkdown == false)
                {
                    panPerinfo.Visible = true;
                    lbPerFile.Text = "请选择要下载的文件";
                    return;
                }
                if (DownTempTable.Rows.Count == 0)
                {
                    panPerinfo.Visible = true;
                    lbPerFile.Text = "您所选择的文件已经下载";
                    return;
                }

                lbPerDown.Text = "正在下载:";
                panPerinfo.Visible = false;
                panPerDown.Visible = true;
                progressBar2.Value = 0;

                // The array order (id, server path, name, timestamp) is the order
                // bgwDownMoreFile_DoWork reads, and the completion handler builds the next array
                // the same way.
                string[] infoarray = new string[4];
                infoarray[0] = DownTempTable.Rows[0]["dfid"].ToString();
                infoarray[1] = DownTempTable.Rows[0]["dpath"].ToString();
                infoarray[2] = DownTempTable.Rows[0]["fname"].ToString();
                infoarray[3] = DownTempTable.Rows[0]["Opdate"].ToString();
                // DownTbNum counts rows already started, so the completion handler finds the
                // finished row at DownTbNum - 1.
                DownTbNum++;
                // Reports the first queued file to the service before the worker starts; failures
                // there are swallowed inside DownDiskFileRecord.
                DownDiskFileRecord(infoarray[0], true);
                bgwDownMoreFile.RunWorkerAsync(infoarray);               
            }
           catch(Exception){}
		}
		
	    /// <summary>
        /// 下载文件
        /// </summary>
        private void bgwDownMoreFile_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				// Items are id, server path, file name and timestamp, in the order
				// pictureBox5_Click and the completion handler fill them.
				string[] infoarray=(string[])e.Argument;
				string dfid=infoarray[0];
				string picpath=infoarray[1];
				string filename=infoarray[2];
				string opdate=infoarray[3];
				//存储文件
                try
                {
                    // The server path, with backslashes turned into slashes, is appended to the
                    // DiskFileUrl app setting to form the address.
                    string fp = ChangeString(picpath);
                    string address = ConfigurationManager.AppSettings["DiskFileUrl"] + fp;

                    //创建下载文件网络请求对象
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(address);
                    // GetResponse blocks until headers arrive, so cancellation is first noticed
                    // after that.
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    if (bgwDownMoreFile.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    long totalBytes = response.ContentLength;
                    //给进度条最大值赋值
                    this.BeginInvoke(new MethodInvoker(delegate()
                    {
                        // The cast to int wraps for files over 2 GB. ContentLength is -1 when the
                        // server sends no length, and Maximum is then left as it is.
                        if (totalBytes > 0)
                            progressBar2.Maximum = (int)totalBytes;
                    }));

                    // The DiskFile folder under the current directory, created if missing.
                    string savePath = getSavePath("DiskFile");
                    // GetNewFileName picks the target in the save folder, and fname is taken
                    // from it so the XML record names the file as it was saved.
                    string sf = GetNewFileName(savePath, filename);
                    string fname = System.IO.Path.GetFileName(sf);

                    //获得网络文件流
                    Stream ns = response.GetResponseStream();
                    //创建文件流
                    Stream fs = new System.IO.FileStream(sf, FileMode.Create);
                    long totalDownloadedByte = 0;
                    // Data is copied in 10 KB reads; each read is followed by a progress report
                    // and the pause gate.
                    byte[] by = new byte[1024 * 10];

                    int osize = ns.Read(by, 0, by.Length);
                    while (osize > 0)
                    {
                        // On cancel both streams are closed and the partial file is deleted, so no
                        // incomplete file or XML record is left.
                        if (bgwDownMoreFile.CancellationPending)
                        {
                            fs.Close();
                            ns.Close();
                            if (System.IO.File.Exists(sf))
                            {
                                System.IO.File.Delete(sf);
                            }
                            e.Cancel = true;
                            return;
                        }
                        totalDownloadedByte = osize + totalDownloadedByte;
                        System.Windows.Forms.Application.DoEvents();
                        fs.Write(by, 0, osize);
                        // Reports the running byte count rather than a percentage; it matches
                        // progressBar2.Maximum, which was set to the total length.
                        bgwDownMoreFile.ReportProgress((int)totalDownloadedByte);
                        osize = ns.Read(by, 0, by.Length);
                        // Blocks while transfers are paused, so a pause takes effect after the
                        // current 10 KB chunk.
                        kjmanualReset.WaitOne();
                    }
                    fs.Close();
                    ns.Close();
                    // The record is written only after the whole file is saved; saveXML replaces
                    // any earlier record with the same id.
                    saveXML(dfid, fname, sf, opdate, conpath + @"\diskFile.xml");
                    // "0" means success and "1" any failure; the completion handler checks only
                    // for "1".
                    e.Result = "0";
                }
                catch (Exception)
                {
                    e.Result = "1";
                    return;
                }
			}
			catch(Exception)
			{
				e.Result="1";
			}
		}
		
		//更新下载进度条
        private void bgwDownMoreFile_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			try
			{
				// ProgressPercentage holds a byte count here; a value above Maximum throws, and
				// the empty catch ignores it.
				progressBar2.Value=e.ProgressPercentage;
			}
	        catch(Exception){}		
		}
		
		//批量下载返回的结果
        private void bgwDownMoreFile_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			try
			{
				// DoWork catches its own exceptions and reports them through Result, so Error is
				// set only by something escaping both try blocks.
				if(e.Error != null)
				{
					MessageBox.Show(e.Error.ToString());
				}
				else if(e.Cancelled)
				{
					// A cancelled batch just hides the progress panel; the queue is left as it is
					// and cleared by the next batch.
					progressBar2.Value=0;
					panPerDown.Visible = false;
				}
				else
				{
					//下载错误
					string ty = e.Result.ToString();
					// A failure stops the whole batch; files still queued are not started, and
					// the next batch clears DownTempTable.
					if(ty=="1")
					{
						panPerDown.Visible = false;
						panPerinfo.Visible=true;
						lbPerFile.Text="下载出现异常,请稍后再试";
					}
					else
					{
						// Example: after the first file DownTbNum is 1, so row 0 of DownTempTable
						// is the one just saved.
						int dcount = DownTbNum-1;
						//改变下载列表的图标
						int rownum=Convert.ToInt32(DownTempTable.Rows[dcount]["rowindex"]);
						string dfid = DownTempTable.Rows[dcount]["dfid"].ToString();
						string fid = dgvData.Rows[rownum].Cells["newid"].Value.ToString();
						// The icon changes only if that grid row still shows the same file id; if
						// the list was refreshed in the meantime, it is left alone.
						if(fid == dfid)
						{
				   			// The image path is relative to the current directory.
				   			Image im=System.Drawing.Image.FromFile(Path.Combine("images", "downfile1.png"));
							dgvData.Rows[rownum].Cells["newdown"].Value=im;
						}
						// Example with 3 queued rows: after the first file 1 < 3 starts row 1 and
						// DownTbNum becomes 2; after the third, 3 < 3 fails and the batch ends.
						if(DownTbNum<DownTempTable.Rows.Count)
						{
							string[] infoarray=new string[4];
							infoarray[0]=DownTempTable.Rows[DownTbNum]["dfid"].ToString();
							infoarray[1]=DownTempTable.Rows[DownTbNum]["dpath"].ToString();
							infoarray[2]=DownTempTable.Rows[DownTbNum]["fname"].ToString();         
							infoarray[3]=DownTempTable.Rows[DownTbNum]["Opdate"].ToString();          
                            DownTbNum++;
                            progressBar2.Value=0;
                            // The worker is no longer busy when RunWorkerCompleted runs, so it can
                            // be started again from here.
                            bgwDownMoreFile.RunWorkerAsync(infoarray);
						}
						else
						{
                            DownTempTable.Rows.Clear();
                            panPerDown.Visible = false;
		        			panPerinfo.Visible=true;
        					lbPerFile.Text="下载成功，双击文件名可直接打开";
						}
					}
				}
			}
			catch(Exception){}          
		}	
		
        /// <summary>
        /// 文件上传
        /// </summary>
	    private void bgwFileUploadMore_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				// Items are local path, existing server id ("" for a new file), size of the
				// existing file in KB, parent folder id and root id, as doMoreUploadFile fills
				// them.
				string[] infoarray=(string[])e.Argument;
				string fpath=infoarray[0];
				string dfid=infoarray[1];
				// vsize and isjj carry the size change in KB. Example: replacing a 300 KB file
				// with a 100 KB one gives vsize 200 and isjj false; a new file (size "0") of 100
				// KB gives vsize 100 and isjj true; equal sizes give vsize 0 and isjj true.
				double vsize=Convert.ToDouble(infoarray[2]);
                bool isjj = false;
                string opdate = infoarray[3];
                string upid = infoarray[4];		
				
                DiskFileWebServiceSoapClient dfc = new DiskFileWebServiceSoapClient();
				// The file is opened for reading only, and shared, so a read-only file or one that
				// another program holds open can be uploaded.
				using(System.IO.FileStream fs = new System.IO.FileStream(fpath,System.IO.FileMode.Open,System.IO.FileAccess.Read,System.IO.FileShare.ReadWrite)) 
				{
					if(bgwFileUploadMore.CancellationPending)
					{
						e.Cancel=true;
						return;
					}
					string fname=System.IO.Path.GetFileName(fpath);	
					long  fileSize = fs.Length;	
					// maxFile comes from the upload limit returned in pctSx_Click; result "0"
					// makes the completion handler show the file-too-large notice.
					if(fileSize>maxFile)
					{
						fs.Close();
						e.Result="0";
						return;
					}
					// Size in whole KB, rounded down but at least 1: a 500-byte file counts as 1
					// KB.
					long isize=fileSize/1024;
					if(isize<1)
						isize=1;
					if(vsize>isize)
						vsize =vsize-isize;
					else
					{
						isjj = true;
						vsize=isize-vsize;
					}
					this.BeginInvoke(new MethodInvoker(delegate(){
						// The bar's maximum is the file length in bytes, matching the byte counts
						// passed to ReportProgress.
						progressBar2.Maximum=(int)fileSize;
					}));
					//文件上传状态
					int state=0;
					long start=0;       
					// Empty for the first chunk; each call returns a value through savePath, and
					// that value is sent with the next chunk.
					string savePath="";
					bool bb=false;					
					fs.Position=start;
					try
					{
                        do
                        {
                            if (bgwFileUploadMore.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }
                            // Bytes still unread in the local file.
                            int num = (int)(fs.Length - fs.Position);
                            byte[] buffer;
                            // Full 51200-byte chunks are sent while more than that remains, then
                            // the exact remainder. Example: a 120000-byte file goes out as 51200,
                            // 51200 and 17600; an empty file sends one empty chunk and the loop
                            // ends since start stays 0.
                            if (num > 51200)
                            {
                                buffer = new byte[51200];
                                fs.Read(buffer, 0, 51200);
                                try
                                {
                                    //上传文件
                                    bb = dfc.UploadDiskFileOld(buffer, start, 51200, fname,
                                    (int)fileSize, savePath, Userid, dfid, opdate, upid, vsize, isjj,"0",out savePath, out state);
                                }
                                catch
                                {
                                    // Any exception from the service call becomes "4", shown as a
                                    // connection failure.
                                    e.Result = "4";
                                    return;
                                }
                                // An empty savePath after a full chunk ends the upload with "1";
                                // the check is made only for full-size chunks.
                                if (savePath == "")
                                {
                                    e.Result = "1";
                                    return;
                                }
                            }
                            else
                            {
                                buffer = new byte[num];
                                fs.Read(buffer, 0, num);

                                try
                                {
                                    //上传文件
                                    bb = dfc.UploadDiskFileOld(buffer, start, num, fname,
                                        (int)fileSize, savePath, Userid, dfid, opdate, upid, vsize, isjj, "0", out savePath, out state);
                                }
                                catch
                                {
                                    e.Result = "4";
                                    return;
                                }
                            }
                            // start is the offset passed with the next chunk and the byte count
                            // shown on the progress bar.
                            start += buffer.Length;
                            bgwFileUploadMore.ReportProgress((int)start);
                            // Blocks while transfers are paused, so a pause takes effect between
                            // chunks.
                            kjmanualReset.WaitOne();
                        } while (fileSize > start && state == 0);
					}
					catch
					{
						e.Result="1";
						return;
					}
					fs.Close();
					// A full-space state is checked before the return value, so it wins even if
					// the last call returned true.
					if(state==2)
					{
						e.Result="2";
						return;
					}
					if(bb==true)
					{
                        // Tells timer2_Tick that the last row processed was uploaded, so it shows
                        // the success notice when the queue ends.
                        chkUpload = true;
                        // Upload records are always appended, so the same file can appear more
                        // than once.
                        saveUploadXML(fname, fpath, conpath + @"\diskUploadFile.xml");
                        e.Result = "3";
                        return;
					}
					// A false return from the last chunk without state 2 is reported as a
					// connection failure.
					e.Result="1";
				}
		     }
			catch
			{
				// Failures outside the chunk loop, such as the local file failing to open, give
				// "5", which the completion handler treats like any unknown result.
				e.Result="5";
			}
	 	}

	 	//更新文件上传进度
	 	private void bgwFileUploadMore_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			try
			{
				progressBar2.Value=e.ProgressPercentage;
			}
	        catch(Exception){}		
		}
		//文件上传完成
	 	private void bgwFileUploadMore_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			try
			{
	        	// When Error is set nothing here runs, so the panels stay as they are and timer2
	        	// stays off.
	        	if(e.Error == null)
				{
					if(e.Cancelled)
					{
						panPerinfo.Visible = false;
						panPerDown.Visible=false;
						return;
					}
					string fname=comarry[2];
					bool bol=false;
					if(fname=="1")
					{
						bol=true;
					}
					// The pause gate is opened after every file so the next worker run does not
					// start blocked.
					kjmanualReset.Set();
					string ty = e.Result.ToString();
			        if (ty =="1")
			        {
			        	panPerDown.Visible=false;
						panPerinfo.Visible=true;
						lbPerFile.Text="连接服务器失败！";
					}
			        else if (ty =="2")
			        {
			        	panPerDown.Visible = false;
						panPerinfo.Visible=true;
						lbPerFile.Text="空间已满！";
			        }
			        else if (ty =="0")
			        {
			        	panPerDown.Visible=false;
						panPerinfo.Visible=true;
						lbPerFile.Text="您好，您上传的文件大小超过规定上传的大小！";
			        }
			        else if (ty=="3")
			        {
			        	// After a successful file, timer2 picks up the next queued row; only when
			        	// the queue is used up is it cleared and the list refreshed.
			        	if(UploadTbNum<UploadTempTable.Rows.Count)
			        	{
			        		progressBar2.Value=0;
							timer2.Enabled=true;
						}
			        	else
                        {
                            UploadTempTable.Rows.Clear();
                            panPerDown.Visible = false;
			        		panPerinfo.Visible=true;
							lbPerFile.Text="上传成功！";
                            pctSx_Click(null,null);
			        	}
			        }
                    else if (ty == "4")
                    {
                        panPerDown.Visible = false;
                        panPerinfo.Visible = true;
                        lbPerFile.Text = "连接服务器失败！";
                    }
			        else
			        {
			        	// Results "5" and any other value hide both panels and reload the list.
			        	panPerinfo.Visible=false;
						panPerDown.Visible=false;
                        pctSx_Click(null, null);
			        }
	        	}
	        }
	 		catch{}
	 	}

		//检验是否有文件需要被上传
	 	private void timer2_Tick(object sender, System.EventArgs e)
		{
			try
			{
				// One row is handled per tick; the timer is switched off first so no second row
				// starts while this one is in progress, and whatever finishes the row switches it
				// back on.
				if(UploadTbNum<UploadTempTable.Rows.Count)
				{
					// Cleared before each row, so when the queue ends it tells only whether the
					// last row processed was uploaded or created.
					chkUpload=false;
					timer2.Enabled=false;
					doMoreUploadFile();
				}
				else
				{
					timer2.Enabled=false;
                    // Either way the queue is emptied; without a success the panels are hidden and
                    // the list reloaded.
                    if (chkUpload)
                    {
                        UploadTempTable.Rows.Clear();
                        panPerDown.Visible = false;
                        panPerinfo.Visible = true;
                        lbPerFile.Text = "上传成功！";
                    }
                    else
                    {
                        UploadTempTable.Rows.Clear();
                        panPerDown.Visible = false;
                        panPerinfo.Visible = false;
                        pctSx_Click(null, null);
                    }
				}
			}
			catch(Exception){}
		}

        /// <summary>
        /// 多文件上传
        /// </summary>
		private void doMoreUploadFile()
		{
			try
			{
				// UploadTbNum is advanced before any work, so the next tick moves on even when
				// this row returns early.
				int upnum=UploadTbNum;
				string fpath=UploadTempTable.Rows[upnum]["path"].ToString();
				string fname=System.IO.Path.GetFileName(fpath);
				UploadTbNum++;
				string DfId=UploadTempTable.Rows[upnum]["ID"].ToString();
				string pid=UploadTempTable.Rows[upnum]["pid"].ToString();
				// type "0" is a folder row and "1" a file row; pid "0" marks a top-level row,
				// otherwise it is the 1-based ID of the parent row; rid is the folder id captured
				// when the row was queued.
				string dtype=UploadTempTable.Rows[upnum]["type"].ToString();
				string pdfid=UploadTempTable.Rows[upnum]["rid"].ToString();
				
				// Top-level names are compared against the list currently shown in the grid.
				DataTable	dt=(DataTable)dgvData.DataSource;
                int rowss = dt.Rows.Count;
                progressBar2.Value = 0;

                string pFid;
                if (dtype == "0")
                {
                    // Top-level folders are created under upid, the folder returned by the last
                    // list refresh.
                    pFid = upid;
                    //文件夹
                    if (pid == "0")
                    {
                        for (int j = 0; j < rowss; j++)
                        {
                            // A top-level folder with the same name as one in the grid is reused
                            // rather than created again: its id is stored and timer2 goes on
                            // with the queue.
                            if (dt.Rows[j]["FName"].ToString() == fname)
                            {
                                string ffname = dt.Rows[j]["DfId"].ToString().Trim();
                                UploadTempTable.Rows[upnum]["dfid"] = ffname;
                                UploadTempTable.Rows[upnum]["new"] = 1;
                                timer2.Enabled = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // pid is a 1-based row number, so pid "3" is row index 2; addUploadFolder
                        // queues each parent before its contents, so the parent's dfid is filled
                        // by the time its children run.
                        int pnum = Convert.ToInt32(pid) - 1;
                        pid = UploadTempTable.Rows[pnum]["dfid"].ToString();
                        pFid = pid;
                    }            

                    string dfid = "0";
                    DiskFileWebServiceSoapClient dfc = new DiskFileWebServiceSoapClient();
                    // When the parent row has no dfid, the row's rid is used as the parent
                    // instead.
                    if (pFid == "")
                        pFid = pdfid;
                    // fname and dfid are reused as out values: fname receives a status and dfid
                    // the new folder's id.
                    WebCall.Run(() => dfc.AddFolder(out fname, out dfid, fname, Userid,pFid, pdfid,
                        "0", "1", "1"));
                    // A "1" status marks the row new, which makes files under it check the server
                    // for existing names, and sets chkUpload.
                    if (fname == "1")
                    {
                        chkUpload = true;
                        UploadTempTable.Rows[upnum]["new"] = 1;
                    }
                    // Stored so child rows can find their parent id through pid.
                    UploadTempTable.Rows[upnum]["dfid"] = dfid;
                    timer2.Enabled = true;
                    return;
                }

                bool chkexit = false;
                string sgexistdfid = "";
                string sgSize = "0";
                string rfid = "0";
                // A top-level file keeps upid as its parent and is checked for a name clash
                // against the grid.
                if (pid == "0")
                {
                    rfid = upid;
                    for (int j = 0; j < rowss; j++)
                    {
                        if (dt.Rows[j]["FName"].ToString() == fname)
                        {
                            sgexistdfid = dt.Rows[j]["DfId"].ToString().Trim();
                            sgSize = dt.Rows[j]["FSize"].ToString().Trim();
                            chkexit = true;
                            break;
                        }
                    }
                }
                else
                {
                    int pnum = Convert.ToInt32(pid) - 1;
                    string pnew = UploadTempTable.Rows[pnum]["new"].ToString();
                    rfid = UploadTempTable.Rows[pnum]["dfid"].ToString();
                    // For a nested file the name check is made only when the parent row is marked
                    // new; the folder's current contents are fetched from the service for that.
                    if (pnew == "1")
                    {
                        string err = "0", message = "0";
                        DiskFileWebServiceSoapClient dfc = new DiskFileWebServiceSoapClient();
                        System.Data.DataTable dtc = WebCall.Run(() => dfc.GetDiskFile(out err, out message, Userid, rfid, 0));
                        int ddrs = dtc.Rows.Count;
                        for (int j = 0; j < ddrs; j++)
                        {
                            if (dtc.Rows[j]["FName"].ToString() == fname)
                            {
                                sgexistdfid = dtc.Rows[j]["DfId"].ToString().Trim();
                                sgSize = dtc.Rows[j]["FSize"].ToString().Trim();
                                chkexit = true;
                                break;
                            }
                        }
                    }
                }
                // On a name clash the user is asked whether to replace; confirming sends the
                // existing id and size so the upload replaces it, and declining skips the row by
                // handing control back to timer2.
                if (chkexit)
                {
                    CustomDialog cd = new CustomDialog(2);
                    // The dialog is placed relative to the main window, since it uses manual
                    // positioning.
                    cd.Left = this.Left + 20;
                    cd.Top = this.Top + 60;
                    DialogResult dr = cd.ShowDialog();

                    if (dr == DialogResult.OK)
                    {
                        //替换文档、文档存在，替换
                        string[] infoarray = new string[5];
                        infoarray[0] = UploadTempTable.Rows[upnum]["path"].ToString();
                        infoarray[1] = sgexistdfid;
                        infoarray[2] = sgSize;
                        infoarray[3] = rfid;
                        infoarray[4] = pdfid;
                        progressBar2.Value = 0;
                        bgwFileUploadMore.RunWorkerAsync(infoarray);
                    }
                    else
                    {
                        timer2.Enabled = true;
                    }
                }
                else
                {
                    // A new file sends an empty id and size "0", so the worker counts its whole
                    // size as growth.
                    string[] infoarray = new string[5];
                    infoarray[0] = UploadTempTable.Rows[upnum]["path"].ToString();
                    infoarray[1] = "";
                    infoarray[2] = sgSize;
                    infoarray[3] = rfid;
                    infoarray[4] = pdfid;
                    progressBar2.Value = 0;
                    bgwFileUploadMore.RunWorkerAsync(infoarray);
                }
            }
            catch (Exception)
            {
                ;
            }
		}

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The list is loaded once when the window opens.
            pctSx_Click(null, null);
        }

        /// <summary>
        /// 刷新文件列表
        /// </summary>
        private void pctSx_Click(object sender, EventArgs e)
        {
            try
            {
                string newrid = "";
                string uploadSize = "";
                DiskFileWebServiceSoapClient dfc = new DiskFileWebServiceSoapClient();
                // The service returns the folder id through newrid, which becomes upid, and the
                // upload limit in MB through uploadSize.
                DataTable dt = WebCall.Run(() => dfc.GetDiskFile(out newrid, out uploadSize, Userid, upid, 0));
                upid = newrid;
                // Converts the limit to bytes; example: "50" gives 52428800.
                maxFile = Convert.ToInt64(uploadSize) * 1024 * 1024;
                dgvData.DataSource = dt;
            }
            catch (Exception)
            {
                // Any failure of the call or of the conversions shows the connection notice.
                panPerinfo.Visible = true;
                lbPerFile.Text = "连接服务器失败！";
            }
        }

        //记录选中行的文件信息
        private void selDataRow(int rowIndex)
        {
            // Keeps the index, id and timestamp that the context menu and double-click handlers
            // use.
            selRowIndex = rowIndex;
            dgDiskid = dgvData.Rows[rowIndex].Cells["newid"].Value.ToString();
            diskOpdate = dgvData.Rows[rowIndex].Cells["newOpDate"].Value.ToString();
        }

        /// <summary>
        /// 右键选中行并弹出菜单
        /// </summary>
        private void dgvData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // RowIndex is -1 for the header row, which is ignored.
                if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                {
                    dgvData.ClearSelection();
                    dgvData.Rows[e.RowIndex].Selected = true;
                    selDataRow(e.RowIndex);
                    cmsDataFile.Show(MousePosition);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 双击打开已下载的文件
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                selDataRow(e.RowIndex);
                string localpath;
                string remotepath;
                // Opens the file through its shell association only when this version is recorded
                // and the saved file still exists.
                if (BExist(dgDiskid, diskOpdate, "diskFile.xml", out localpath, out remotepath) && File.Exists(remotepath))
                {
                    Process.Start(remotepath);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 上传文件或文件夹
        /// </summary>
        private void pctDataUploadFile_Click(object sender, EventArgs e)
        {
            // Shows the menu just below the upload button.
            cmsGrKj.Show(pctDataUploadFile, 0, pctDataUploadFile.Height);
        }

        private void tsmiGrFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                // Several files can be picked and are queued together.
                ofd.Multiselect = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                    queueUpload(ofd.FileNames);
            }
            catch (Exception) { }
        }

        private void tsmiGrFolder_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog() == DialogResult.OK)
                    queueUpload(new string[] { fbd.SelectedPath });
            }
            catch (Exception) { }
        }

        //加入上传队列并开始上传
        private void queueUpload(string[] paths)
        {
            // Starting a queue discards any rows left from the previous one.
            UploadTempTable.Rows.Clear();
            foreach (string path in paths)
            {
                if (Directory.Exists(path))
                    addUploadFolder(path, "0");
                else
                    addUploadRow(path, "0", "1");
            }
            // The counter is reset and timer2 started, so the first tick hands row 0 to
            // doMoreUploadFile.
            UploadTbNum = 0;
            lbPerDown.Text = "正在上传:";
            panPerinfo.Visible = false;
            panPerDown.Visible = true;
            progressBar2.Value = 0;
            timer2.Enabled = true;
        }

        //文件夹及其下所有文件加入队列,父文件夹在前
        private void addUploadFolder(string folder, string pid)
        {
            // Queues the folder, then its files, then each subfolder depth-first, all pointing at
            // the folder's row number. Example: folder A holding file f and subfolder B with file
            // g gives rows 1 A (pid 0), 2 f (pid 1), 3 B (pid 1), 4 g (pid 3).
            string rownum = addUploadRow(folder, pid, "0").ToString();
            foreach (string file in Directory.GetFiles(folder))
                addUploadRow(file, rownum, "1");
            foreach (string dir in Directory.GetDirectories(folder))
                addUploadFolder(dir, rownum);
        }

        //加入一行,返回行号(从1开始)
        private int addUploadRow(string path, string pid, string type)
        {
            DataRow dr = UploadTempTable.NewRow();
            dr["path"] = path;
            // ID equals the row's 1-based position, the same value the method returns.
            dr["ID"] = UploadTempTable.Rows.Count + 1;
            dr["pid"] = pid;
            dr["type"] = type;
            // Captures the folder shown when the row was queued.
            dr["rid"] = upid;
            dr["dfid"] = "";
            // Rows start not marked new; doMoreUploadFile sets "new" on folder rows.
            dr["new"] = "0";
            UploadTempTable.Rows.Add(dr);
            return UploadTempTable.Rows.Count;
        }

        /// <summary>
        /// 暂停/继续传输
        /// </summary>
        private void pctKjStop_Click(object sender, EventArgs e)
        {
            // Reset closes the gate so a running worker blocks at WaitOne after its current chunk;
            // Set lets it continue.
            chkStop = !chkStop;
            if (chkStop)
                kjmanualReset.Reset();
            else
                kjmanualReset.Set();
            toolTip1.SetToolTip(pctKjStop, chkStop ? "继续" : "暂停");
        }

        /// <summary>
        /// 取消传输
        /// </summary>
        private void pctQzDownExit_Click(object sender, EventArgs e)
        {
            bgwDownMoreFile.CancelAsync();
            bgwFileUploadMore.CancelAsync();
            chkStop = false;
            // Opens the gate so a paused worker wakes and can see the cancel request.
            kjmanualReset.Set();
            toolTip1.SetToolTip(pctKjStop, "暂停");
        }

        private void pctQzInfoExit_Click(object sender, EventArgs e)
        {
            panPerinfo.Visible = false;
        }

        //记录下载次数
        private void DownDiskFileRecord(string dfid, bool bmore)
        {
            try
            {
                DiskFileWebServiceSoapClient dfc = new DiskFileWebServiceSoapClient();
                // A failure to record the download is ignored so it cannot stop the batch.
                WebCall.Run(() => dfc.DiskFileRecord(Userid, dfid, "1", "1"));
            }
            catch (Exception) { }
        }

        //网盘路径转为下载地址的路径
        private string ChangeString(string dpath)
        {
            // Example: "a\b\c.txt" becomes "a/b/c.txt".
            return dpath.Replace("\\", "/");
        }

        //取得本地保存文件夹,不存在时创建
        private string getSavePath(string name)
        {
            string path = Path.Combine(Environment.CurrentDirectory, name);
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(path);
            return path;
        }

        //文件夹中不重名的文件路径: name, name(1).ext, name(2).ext...
        private string GetNewFileName(string folder, string name)
        {
            // Example: if report.pdf exists the result is report(1).pdf, then report(2).pdf if
            // that exists too; a free name is returned unchanged.
            string fname = Path.GetFileNameWithoutExtension(name);
            string ext = Path.GetExtension(name);
            string newpath = Path.Combine(folder, name);
            for (int i = 1; File.Exists(newpath); i++)
                newpath = Path.Combine(folder, fname + "(" + i + ")" + ext);
            return newpath;
        }

        /// <summary>
        /// 文件是否已经下载: 记录中有该文件且时间戳相同
        /// </summary>
        private bool BExist(string dfid, string opdate, string xmlName, out string localpath, out string remotepath)
        {
            localpath = "";
            remotepath = "";
            // A record whose timestamp differs from the row's counts as not downloaded, so a
            // changed file is fetched again.
            XmlElement xe = findXML(loadXML(Path.Combine(conpath, xmlName)), dfid);
            if (xe == null || xe.GetAttribute("opdate") != opdate)
                return false;
            // localpath receives the saved file name and remotepath the full local path that
            // saveXML stored.
            localpath = xe.GetAttribute("fname");
            remotepath = xe.GetAttribute("path");
            return true;
        }

        //保存下载记录,已有记录时替换
        private void saveXML(string dfid, string fname, string path, string opdate, string xmlFile)
        {
            // Keeps at most one element per dfid by updating a matching one in place.
            XmlDocument doc = loadXML(xmlFile);
            XmlElement xe = findXML(doc, dfid);
            if (xe == null)
                xe = (XmlElement)doc.DocumentElement.AppendChild(doc.CreateElement("file"));
            xe.SetAttribute("dfid", dfid);
            xe.SetAttribute("fname", fname);
            xe.SetAttribute("path", path);
            xe.SetAttribute("opdate", opdate);
            writeXML(doc, xmlFile);
        }

        //保存上传记录
        private void saveUploadXML(string fname, string fpath, string xmlFile)
        {
            XmlDocument doc = loadXML(xmlFile);
            // Upload records are never matched; each call adds a new element stamped with the
            // current time.
            XmlElement xe = (XmlElement)doc.DocumentElement.AppendChild(doc.CreateElement("file"));
            xe.SetAttribute("fname", fname);
            xe.SetAttribute("path", fpath);
            xe.SetAttribute("opdate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            writeXML(doc, xmlFile);
        }

        //读取记录文件,不存在时为空记录
        private XmlDocument loadXML(string xmlFile)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                // A missing file or folder raises an IOException and yields an empty "files" root;
                // malformed XML is not caught here.
                doc.Load(xmlFile);
            }
            catch (IOException)
            {
                doc.AppendChild(doc.CreateElement("files"));
            }
            return doc;
        }

        private XmlElement findXML(XmlDocument doc, string dfid)
        {
            // Returns the first element with a matching dfid, or null when none match.
            foreach (XmlElement xe in doc.DocumentElement.SelectNodes("file"))
            {
                if (xe.GetAttribute("dfid") == dfid)
                    return xe;
            }
            return null;
        }

        private void writeXML(XmlDocument doc, string xmlFile)
        {
            // Creates the record folder so saving does not fail when it is missing.
            Directory.CreateDirectory(conpath);
            doc.Save(xmlFile);
        }

        private void pctCz_Click(object sender, System.EventArgs e)
        {
            // Opens a fixed web page through the shell; a failure to start it is ignored, as in
            // the three handlers below.
            try
            {
                System.Diagnostics.Process.Start("http://3d.portal.example/shop.aspx");
            }
            catch { }
        }

        private void pctMyNews_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://3d.portal.example/Productplanning.aspx");
            }
            catch { }
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://3d.portal.example/denglu.aspx");
            }
            catch { }
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://bbs.portal.example/3dbbs/list.aspx");
            }
            catch { }
        }
	}
}
