/*
 * Saves an uploaded image on a thread-pool thread while acting as the request's IAsyncResult.
 * StartAsyncWork queues StartAsyncTask, which reads three query-string values by position and
 * resizes the first posted file to fit 800 pixels. It then rotates the image, saves it as a JPEG
 * under images/assets with a GUID-prefixed name, passes that name to
 * GarlaVoAudit.UpdateImageFileName and writes it to the response. The callback, context and state
 * given to the constructor are the only shared state, and the callback runs once the task
 * finishes.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Drawing;
using System.Drawing.Imaging;

#region


#endregion

/// <summary>
/// Completion is reported only through the callback and IsCompleted, since AsyncWaitHandle returns
/// null.
/// </summary>
internal class AsynchOperation : IAsyncResult
{
    #region Constructors

    public AsynchOperation(AsyncCallback callback,
                           HttpContext context, object state)
    {
        _callback = callback;
        _context = context;
        _state = state;
        _completed = false;
    }

    #endregion

    #region Implementation of IAsyncResult

    bool IAsyncResult.IsCompleted
    {
        get { return _completed; }
    }

    WaitHandle IAsyncResult.AsyncWaitHandle
    {
        get { return null; }
    }

    object IAsyncResult.AsyncState
    {
        get { return _state; }
    }

    bool IAsyncResult.CompletedSynchronously
    {
        get { return false; }
    }

    private bool _completed;
    private object _state;
    private AsyncCallback _callback;
    private HttpContext _context;

    #endregion

    /// <summary>
    /// Returns at once, and the null argument it queues is ignored by StartAsyncTask.
    /// </summary>
    public void StartAsyncWork()
    {
        ThreadPool.QueueUserWorkItem(
            new WaitCallback(StartAsyncTask), null);
    }

    private void StartAsyncTask(Object workItemState)
    {
        Globals.writeToSysLog("Asset Auditor Image Handler Invoked");
        // Creates the target folder first so the JPEG save below has somewhere to write.
        if (!Directory.Exists(Path.Combine(HttpRuntime.AppDomainAppPath, @"images/assets")))
        {
            Directory.CreateDirectory(Path.Combine(HttpRuntime.AppDomainAppPath, @"images/assets"));
        }

        // Indexes 1 and 2 are read whenever any value is present, so callers must send asset tag,
        // audit date and login in that order.
        if (_context.Request.QueryString.Count > 0)
        {
            // store query string variables
            var assetTag = _context.Request.QueryString[0].ToString();
            var auditDate = _context.Request.QueryString[1].ToString();
            var winLogin = _context.Request.QueryString[2].ToString();
            Globals.writeToSysLog(assetTag.ToString());
            Globals.writeToSysLog(auditDate.ToString());
            Globals.writeToSysLog(winLogin);

            // this is the image
            if (_context.Request.Files.Count > 0)
            {
                Globals.writeToSysLog("file count: " + _context.Request.Files.Count.ToString());
                var fileExtension = Path.GetExtension(_context.Request.Files[0].FileName);
                Globals.writeToSysLog("file extension: " + fileExtension.ToString());
                var fileName = Path.GetFileName(_context.Request.Files[0].FileName);
                // The GUID prefix keeps uploads that share a client file name apart. For
                // "photo.jpg" the saved path is savePath + guid + "photo.jpg" + ".jpg".
                var idGuid = Guid.NewGuid();
                fileName = idGuid.ToString() + fileName;
                Globals.writeToSysLog("File name: " + fileName.ToString());
                // If the client sent a full path, the name is rebuilt from the text after the last
                // backslash or slash and lowercased.
                if (_context.Request.Files[0].FileName.LastIndexOf("\\") != -1)
                {
                    fileName = idGuid.ToString() + _context.Request.Files[0].FileName
                                       .Remove(0, _context.Request.Files[0].FileName.LastIndexOfAny(new[] { '\\', '/' }) + 1).ToLower();
                }
                var savePath = Path.Combine(HttpRuntime.AppDomainAppPath, @"images/assets/");
                Globals.writeToSysLog(savePath);
                var fullFileName = "" + savePath + fileName + fileExtension + "";
                Globals.writeToSysLog(fullFileName);
                var originalImage = Image.FromStream(_context.Request.Files[0].InputStream) as Bitmap;
                var modifiedImage = ProportionallyResizeBitmap(originalImage, 800, 800);
                // Rotation happens after resizing, so the saved width and height are swapped
                // relative to the resized bitmap.
                modifiedImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
                modifiedImage.Save(fullFileName, ImageFormat.Jpeg);
                GarlaVoAudit.GarlaVoAudit.UpdateImageFileName(assetTag, auditDate, fileName + fileExtension, winLogin);
                _context.Response.Write(fileName + fileExtension);
                _context.Response.End();
            }
        }

        // Runs after both branches, so requests with no query string or no file still complete and
        // fire the callback.
        _completed = true;
        _callback(this);
    }

    /// <summary>
    /// Divides the longer side by the shorter to get the ratio. Landscape or square images get
    /// maxWidth as their width, and portrait images get maxHeight as their height. Example:
    /// 1600x1200 gives a ratio of 1.333 and becomes 800x600, while 600x1200 gives a ratio of 2 and
    /// becomes 400x800. Smaller images are scaled up.
    /// </summary>
    public Bitmap ProportionallyResizeBitmap(Bitmap src, int maxWidth, int maxHeight)
    {
        var src_width = src.Width;
        var src_height = src.Height;
        var largest_side = src_width > src_height ? src_width : src_height;
        var smallest_side = src_width < src_height ? src_width : src_height;
        var aspect_ratio = largest_side / (float)smallest_side;

        double newwidth = maxWidth;
        double newheight = maxWidth / aspect_ratio;

        if (src_width < src_height)
        {
            newwidth = maxHeight / aspect_ratio;
            newheight = maxHeight;
        }

        var bmp = new Bitmap((int)newwidth, (int)newheight);
        using (var g = Graphics.FromImage(bmp))
        {
            g.DrawImage(src, 0, 0, (int)newwidth, (int)newheight);
        }

        return bmp;
    }

    /// <summary>
    /// Strips ext, turns spaces into underscores and removes other non-word characters. It then
    /// adds _1, _2 and so on until no file exists. Example: "my pic.png" becomes "my_pic", or
    /// "my_pic_1" if my_pic.png exists. The result has no extension.
    /// </summary>
    public static string GetUniqueFileName(string name, string savePath, string ext)
    {
        name = name.Replace(ext, "").Replace(" ", "_");
        name = Regex.Replace(name, @"[^\w\s]", "");
        var fileName = name;
        var increment = 0;
        if (File.Exists(savePath + fileName + ext))
        {
            do
            {
                increment += 1;
                fileName = name + "_" + increment;
            } while (File.Exists(savePath + fileName + ext));
        }

        return fileName;
    }
}
