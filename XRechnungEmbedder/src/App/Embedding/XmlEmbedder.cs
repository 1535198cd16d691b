/*
 * Embeds a list of files as base64 attachments into an existing XML document and saves the result
 * to a new path, alongside helpers for logging, opening a URL, hiding tab headers and extending a
 * form's window frame. AreSupportedFiles stores the XML path and file list in static fields that
 * SaveXml later reads, so it, or the two properties, must be set before SaveXml runs. SaveXml
 * reloads the XML from disk and wraps each file in an EmbeddedFile, optionally after passing it
 * through PdfWatermarker. AddAttachment then inserts one element per file after an anchor,
 * choosing the element layout by the namespace prefixes declared on the root.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.Principal;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace App.Embedding
{
    /// <summary>
    /// Static helpers for logging to files in the assembly's folder, opening TargetUrl with the
    /// shell, and styling controls.
    /// </summary>
    class AppHelper
    {
        /// <summary>
        /// Replace rewrites the static TargetUrl field itself, so later calls and other readers see
        /// the already substituted value. UseShellExecute lets the operating system open the string
        /// with its default handler instead of treating it as an executable path. The returned
        /// string is a fixed value and does not depend on whether the launch worked.
        /// </summary>
        internal static string OpenDocument()
        {
            TargetUrl = TargetUrl.Replace(a.LicenseText.ir(), a.LicenseText.it());
            Process.Start(new ProcessStartInfo(TargetUrl) { UseShellExecute = true });
            return a.LicenseText.iu();
        }

        internal static string GetCurrentUserName()
        {
            return WindowsIdentity.GetCurrent().Name;
        }
        /// <summary>
        /// The file name joins AppName, iv(), the current time formatted with iw(), and ix(). A new
        /// file therefore begins whenever that formatted time text changes.
        /// </summary>
        private static String GetDailyLogPath() {
            String parentFolder = GetAppDirectory();
            return Path.Combine(parentFolder, "" + AppName + a.LicenseText.iv()+ DateTime.Now.ToString(a.LicenseText.iw()) + a.LicenseText.ix());
        }

        internal static void Initialize()
        {
           
         }
        /// <summary>
        /// Unlike GetDailyLogPath, this path has no time component, so every entry written with
        /// write2app set goes into one file.
        /// </summary>
        private static String GetAppLogPath()
        {
            return Path.Combine(GetAppDirectory(), AppName + a.LicenseText.iy());
        }

        /// <summary>
        /// EscapedCodeBase is a file URI. Uri.LocalPath turns it back into an unescaped local path
        /// whose directory holds the running assembly, and all log files are written there.
        /// </summary>
        internal static String GetAppDirectory()
        {
            return Path.GetDirectoryName(Path.GetFullPath(new System.Uri(Assembly.GetExecutingAssembly().EscapedCodeBase).LocalPath));
        }

        /// <summary>
        /// Appends one line to the fixed file named by iz() in the assembly folder. StreamWriter in
        /// append mode creates the file if it does not exist. The line carries the timestamp, the
        /// Windows user name and the four arguments in their given order.
        /// </summary>
        public static void WriteLogEntry(String mycall, string myprocedure, int mylocation, int myline)
        {
            using (StreamWriter sw = new StreamWriter(Path.Combine(GetAppDirectory(), a.LicenseText.iz()), true))
            {
                sw.WriteLine(DateTime.Now.ToString(a.LicenseText.ja()) + a.LicenseText.jb() + Environment.UserName + a.LicenseText.jc() + mycall + a.LicenseText.jd() + myprocedure + a.LicenseText.je() + mylocation +a.LicenseText.jf()+myline);
                sw.Close();
            }
        }

        /// <summary>
        /// The daily path is always computed and is replaced when write2app is true. The return
        /// value is always 0, so callers cannot learn from it whether writing failed; failures
        /// surface as exceptions from StreamWriter.
        /// </summary>
        public static int AppendLog(String MyText, bool write2app)
        {
            String logfilename = GetDailyLogPath();
            if (write2app)
            {
                logfilename = GetAppLogPath();
            }

            using (StreamWriter sw = new StreamWriter(logfilename, true))
            {
                sw.WriteLine(DateTime.Now.ToString(a.LicenseText.ja()) + a.LicenseText.jb() + MyText);
                sw.Close();
            }
            return 0;
        }


        internal static readonly string AppName = a.LicenseText.jg();
        internal static string TargetUrl = a.LicenseText.jh();



        internal static bool IsEnabled = false;

        /// <summary>
        /// FlatButtons combined with a fixed item size one pixel high shrinks the tab strip until
        /// the headers are effectively invisible, so the shown page has to be changed from code
        /// through SelectedIndex or SelectedTab.
        /// </summary>
        public static void StyleTabControl(System.Windows.Forms.TabControl myTab)
        {
            myTab.Appearance = TabAppearance.FlatButtons;
            myTab.ItemSize = new Size(0, 1);
            myTab.SizeMode = TabSizeMode.Fixed;
        }
    }
    /// <summary>
    /// Thin P/Invoke wrappers over dwmapi.dll. dwmapi.dll is not present on Windows versions before
    /// major version 6, so call these only after IsCompositionSupported returns true.
    /// </summary>
    public class DwmWindowFrame
    {
        [DllImport("dwmapi.dll", EntryPoint = "DwmExtendFrameIntoClientArea")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static extern int ExtendFrameIntoClientArea(
            System.IntPtr hwnd,
            ref FrameMargins pMarInset);

        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static extern int SetWindowAttribute(
            System.IntPtr hwnd,
            int attr,
            ref int attrValue,
            int attrSize);

        [DllImport("dwmapi.dll", EntryPoint = "DwmIsCompositionEnabled")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static extern int IsCompositionEnabled(ref int pfEnabled);

        /// <summary>
        /// Binds the same native entry point as IsCompositionEnabled but marshals the result as a
        /// bool instead of an int.
        /// </summary>
        [DllImport("dwmapi.dll", EntryPoint = "DwmIsCompositionEnabled")]
        private static extern int GetCompositionEnabled(out bool enabled);

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool IsCompositionSupported()
        {
            // The version check prevents a DllNotFoundException on systems that lack dwmapi.dll.
            // The HRESULT from the native call is ignored, so only the out value decides the
            // result.
            if (Environment.OSVersion.Version.Major < 6)
                return false;
            else
            {
                bool enabled;
                GetCompositionEnabled(out enabled);
                return enabled;
            }
        }

        public void ExtendFrameIntoForm(Form f)
        {
            int val = 2;
            // The last argument, 4, is the byte size of val, a 32-bit int. It must match the type
            // passed by reference.
            SetWindowAttribute(f.Handle, 2, ref val, 4);
            // A margin of one pixel at the bottom and zero on the other sides extends the frame
            // only one pixel into the client area.
            FrameMargins m = new FrameMargins()
            {
                BottomHeight = 1,
                LeftWidth = 0,
                RightWidth = 0,
                TopHeight = 0
            };
            ExtendFrameIntoClientArea(f.Handle, ref m);
        }

        /// <summary>
        /// Passed by reference to native code, so the field order left, right, top, bottom gives
        /// the layout the native side reads and must not be reordered.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public struct FrameMargins
        {
            public int LeftWidth;
            public int RightWidth;
            public int TopHeight;
            public int BottomHeight;
        }
    }

    /// <summary>
    /// Holds its inputs in static fields, so a single set of XML path and file list is shared
    /// process-wide, and a second caller overwrites the first caller's state.
    /// </summary>
    static class XmlEmbedder
    {
        static List<string> files;
        static string xmlPath;
        public static List<string> Files
        {
            get
            {
                return files;
            }

            set
            {
                files = value;
            }
        }

        public static string XmlPath
        {
            get
            {
                return xmlPath;
            }

            set
            {
                xmlPath = value;
            }
        }

        /// <summary>
        /// Besides checking, this method records xmlFile and fileList for SaveXml. It scans every
        /// file without stopping at the first failure and returns false if any file is missing or
        /// has an extension outside the list. An empty list returns true.
        /// </summary>
        public static bool AreSupportedFiles(string xmlFile, List<string> fileList)
        {

            bool allSupported = true;
            XmlPath = xmlFile;
            Files = fileList;
            // The same eleven values, from ji() through js(), are matched by the EmbeddedFile path
            // constructor when it assigns a MIME type. Adding an extension here also requires a
            // matching branch there, or that file gets a null MimeType.
            List<string> extensions = new List<string>()
        {
            a.LicenseText.ji(),a.LicenseText.jj(),a.LicenseText.jk(),a.LicenseText.jl(),a.LicenseText.jm(),a.LicenseText.jn(),a.LicenseText.jo(),a.LicenseText.jp(),
           a.LicenseText.jq(), a.LicenseText.jr(),a.LicenseText.js()
        };
            foreach (string file in fileList)
            {
                // Path.GetExtension keeps the leading dot and only the file's side is lowercased.
                // For example, "Scan.PDF" yields ".pdf" and matches only if the listed entry is
                // written the same way.
                if (!File.Exists(file) || !extensions.Contains(Path.GetExtension(file).ToLower()))
                {
                    allSupported = false;
                }
            }
            return allSupported;
        }
        /// <summary>
        /// The output is written only after every attachment has been added, so an exception from
        /// AddAttachment leaves outputPath untouched. Each call reloads XmlPath, so repeated calls
        /// do not pile attachments onto an earlier result.
        /// </summary>
        public static void SaveXml(string outputPath, bool keepOriginal)
        {
            XDocument xmldoc = LoadXml();
            EmbeddedFile embeddedFile;
            foreach (string fileToEmbedPath in Files)
            {
                if (keepOriginal)
                {
                    embeddedFile = new EmbeddedFile(fileToEmbedPath);
                }
                else
                {
                    // The bytes returned by PdfWatermarker.WatermarkPdf go to the byte-array
                    // constructor. It always uses the ln() MIME value whatever the file's
                    // extension, while the name still comes from the original path.
                    embeddedFile = new EmbeddedFile(PdfWatermarker.WatermarkPdf(fileToEmbedPath), fileToEmbedPath);
                }
                // Attachments are added in list order. Each one becomes the new last reference
                // element and therefore the anchor for the next, so the output keeps the list
                // order.
                AddAttachment(xmldoc, embeddedFile);
            }
            xmldoc.Save(outputPath);
        }

        /// <summary>
        /// Picks one of two layouts by checking which namespace prefix is declared in scope at the
        /// root element. If neither prefix is found, it throws UnsupportedFileException and the
        /// document stays unchanged.
        /// </summary>
        private static void AddAttachment(XDocument xmldoc, EmbeddedFile embeddedFile)
        {
            XPathNavigator nav = xmldoc.CreateNavigator();
            // The first element reached from the document node is the root, so only prefixes in
            // scope there are considered. Prefixes declared deeper in the tree are not seen.
            nav.MoveToFollowing(XPathNodeType.Element);
            IDictionary<string, string> namespaces = nav.GetNamespacesInScope(XmlNamespaceScope.All);
            if (namespaces.ContainsKey(a.LicenseText.jt()))
            {
                XNamespace cbc = namespaces[a.LicenseText.jt()];
                XNamespace cac = namespaces[a.LicenseText.ts()];
                // First() throws InvalidOperationException when the document has no such element.
                // The attachment always goes beside the references in the first one's parent.
                XElement refdParent = xmldoc.Descendants(cac + a.LicenseText.ju()).First().Parent;
                // The name is made unique against existing attachments. i becomes 1 on the first
                // pass, and each collision rebuilds the name from the original name plus i. For
                // example, with "a.pdf" and "a1.pdf" already present, the first pass gives
                // "a1.pdf" and the second gives "a2.pdf", which is free.
                string internalfilename = embeddedFile.FileName;
                int i = 0;
                bool ready = false;
                while (!ready)
                {
                    i++;

                    if (refdParent.Elements(cac + a.LicenseText.jv()).Count() != 0)
                    {
                        // Only the names inside these reference elements are compared, not the
                        // file-name attribute set further down.
                        if (refdParent.Elements(cac + a.LicenseText.jv()).Descendants(cbc + a.LicenseText.jw()).Where(x => x.Value == internalfilename).Count() > 0)
                        {
                            internalfilename = Path.GetFileNameWithoutExtension(embeddedFile.FileName) + i.ToString() + Path.GetExtension(embeddedFile.FileName);
                        }
                        else
                        {
                            ready = true;
                        }
                    }
                    else
                    {
                        ready = true;
                    }
                }

                // The new element holds the unique name, a fixed jx() child with value jy(), and a
                // jz() wrapper whose tt() element carries the original file name and MIME type as
                // attributes and the base64 data as text. The ka() attribute keeps the original
                // name, even when the name element got a numbered one.
                XElement newdoc = new XElement(cac + a.LicenseText.jv(),
                    new XElement(cbc + a.LicenseText.jw(), internalfilename),
                    new XElement(cbc + a.LicenseText.jx(), a.LicenseText.jy()),
                    new XElement(cac + a.LicenseText.jz(),
                        new XElement(cbc + a.LicenseText.tt(),
                            new XAttribute(a.LicenseText.ka(), embeddedFile.FileName),
                            new XAttribute(a.LicenseText.kb(), embeddedFile.MimeType),
                            embeddedFile.Base64Content
                            ))
                    );

                // The insertion anchor is the last existing reference element. Failing that, it is
                // the last of the first sibling name found in a fixed order, from kc() through
                // kh(). In the final fallback, Last() throws InvalidOperationException if no ki()
                // element exists either.
                XElement refdinsert;
                if (refdParent.Elements(cac + a.LicenseText.jv()).Count() != 0)
                {
                    refdinsert = refdParent.Elements(cac + a.LicenseText.jv()).Last();
                }
                else if (refdParent.Elements(cbc + a.LicenseText.kc()).Count() != 0)
                {
                    refdinsert = refdParent.Elements(cbc + a.LicenseText.kc()).Last();
                }
                else if (refdParent.Elements(cbc + a.LicenseText.kd()).Count() != 0)
                {
                    refdinsert = refdParent.Elements(cbc + a.LicenseText.kd()).Last();
                }
                else if (refdParent.Elements(cbc + a.LicenseText.ke()).Count() != 0)
                {
                    refdinsert = refdParent.Elements(cbc + a.LicenseText.ke()).Last();
                }
                else if (refdParent.Elements(cbc + a.LicenseText.kf()).Count() != 0)
                {
                    refdinsert = refdParent.Elements(cbc + a.LicenseText.kf()).Last();
                }
                else if (refdParent.Elements(cbc + a.LicenseText.kg()).Count() != 0)
                {
                    refdinsert = refdParent.Elements(cbc + a.LicenseText.kg()).Last();
                }
                else if (refdParent.Elements(cbc + a.LicenseText.kh()).Count() != 0)
                {
                    refdinsert = refdParent.Elements(cbc + a.LicenseText.kh()).Last();
                }
                else
                {
                    refdinsert = refdParent.Elements(cbc + a.LicenseText.ki()).Last();
                }

                refdinsert.AddAfterSelf(newdoc);

                return;
            }




            else if (namespaces.ContainsKey(a.LicenseText.kj()))
            {
                // The second layout works the same way as the first, but all searches use
                // Descendants over the whole document instead of the children of one parent, so
                // matches anywhere in the tree count.
                XNamespace ram = namespaces[a.LicenseText.kj()];
                XNamespace qdt = namespaces[a.LicenseText.kk()];
                string internalfilename = embeddedFile.FileName;
                int i = 0;
                bool ready = false;
                while (!ready)
                {
                    // The unique-name loop mirrors the first branch, comparing against km() names
                    // inside every kl() element in the document.
                    i++;

                    if (xmldoc.Descendants(ram + a.LicenseText.kl()).Count() != 0)
                    {
                        if (xmldoc.Descendants(ram + a.LicenseText.kl()).Descendants(ram + a.LicenseText.km()).Where(x => x.Value == internalfilename).Count() > 0)
                        {
                            internalfilename = Path.GetFileNameWithoutExtension(embeddedFile.FileName) + i.ToString() + Path.GetExtension(embeddedFile.FileName);
                        }
                        else
                        {
                            ready = true;
                        }
                    }
                    else
                    {
                        ready = true;
                    }
                }



                // Holds the unique name, a fixed kn() child with value tu(), and a ko() element
                // whose attributes give the MIME type and the original file name and whose text is
                // the base64 data.
                XElement newdoc = new XElement(ram + a.LicenseText.kl(),
                    new XElement(ram + a.LicenseText.km(), internalfilename),
                         new XElement(ram + a.LicenseText.kn(), a.LicenseText.tu()),
                new XElement(ram + a.LicenseText.ko(),
                        new XAttribute(a.LicenseText.kb(), embeddedFile.MimeType),
                        new XAttribute(a.LicenseText.ka(), embeddedFile.FileName),
                         embeddedFile.Base64Content
                        ));



                // The anchor is the last kl() element. Failing that, it is the last match of the
                // first name found among twenty-two fallbacks checked in order, kp() through lk().
                // In the final fallback, Last() throws InvalidOperationException if no ll()
                // element exists.
                XElement refdinsert;
                if (xmldoc.Descendants(ram + a.LicenseText.kl()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.kl()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.kp()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.kp()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.kq()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.kq()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.kr()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.kr()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.ks()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.ks()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.kt()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.kt()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.ku()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.ku()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.kv()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.kv()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.kw()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.kw()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.kx()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.kx()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.ky()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.ky()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.kz()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.kz()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.la()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.la()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.lb()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.lb()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.lc()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.lc()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.ld()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.ld()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.le()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.le()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.lf()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.lf()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.lg()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.lg()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.lh()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.lh()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.li()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.li()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.lj()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.lj()).Last();
                }
                else if (xmldoc.Descendants(ram + a.LicenseText.lk()).Count() != 0)
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.lk()).Last();
                }
                else
                {
                    refdinsert = xmldoc.Descendants(ram + a.LicenseText.ll()).Last();
                }

                // AddAfterSelf places the attachment as the anchor's next sibling, under the same
                // parent as the anchor.
                refdinsert.AddAfterSelf(newdoc);

                return;
            }
            // Reached only when neither prefix is declared at the root.
            throw new UnsupportedFileException(a.LicenseText.lm());

        }


        /// <summary>
        /// The whole file is read into memory and parsed. XmlPath must already be set, and
        /// malformed XML throws XmlException from Parse.
        /// </summary>
        private static XDocument LoadXml()
        {
            return XDocument.Parse(File.ReadAllText(XmlPath));
        }


    }

    /// <summary>
    /// Raised by AddAttachment when the document declares neither expected namespace prefix.
    /// </summary>
    class UnsupportedFileException : Exception
    {
        internal UnsupportedFileException(string message)
           : base(message)
        {

        }
    }
    /// <summary>
    /// Holds one attachment as a name source, a MIME type and its base64 text. The content is read
    /// and encoded once, in the constructor.
    /// </summary>
    class EmbeddedFile
    {
        string _fullPath;
        string _base64Content;
        string _mimeType;

        public string FullPath
        {
            get
            {
                return _fullPath;
            }

            set
            {
                _fullPath = value;
            }
        }

        public string Base64Content
        {
            get
            {
                return _base64Content;
            }

            set
            {
                _base64Content = value;
            }
        }

        public string MimeType
        {
            get
            {
                return _mimeType;
            }

            set
            {
                _mimeType = value;
            }
        }

        /// <summary>
        /// Computed on each read from FullPath. In the byte-array constructor FullPath is the
        /// caller's file name, so only its last path segment is used.
        /// </summary>
        public string FileName
        {
            get
            {
                return Path.GetFileName(FullPath);
            }
        }

        /// <summary>
        /// Matches the lowercased extension against the same eleven values that AreSupportedFiles
        /// accepts and gives each its own MIME value.
        /// </summary>
        public EmbeddedFile(string filepath)
        {
            FullPath = filepath;
            string ext = Path.GetExtension(filepath).ToLower();
            if (ext == a.LicenseText.ji())
            {
                MimeType = a.LicenseText.ln();
            }
            else if (ext == a.LicenseText.jj())
            {
                MimeType = a.LicenseText.lo();
            }
            else if (ext == a.LicenseText.jk())
            {
                MimeType = a.LicenseText.tv();
            }
            else if (ext == a.LicenseText.jl())
            {
                MimeType = a.LicenseText.lp();
            }
            else if (ext == a.LicenseText.jm())
            {
                MimeType = a.LicenseText.lq();
            }
            else if (ext == a.LicenseText.jn())
            {
                MimeType = a.LicenseText.lr();
            }
            else if (ext == a.LicenseText.jo())
            {
                MimeType = a.LicenseText.tw();
            }
            else if (ext == a.LicenseText.jp())
            {
                MimeType = a.LicenseText.ls();
            }
            else if (ext == a.LicenseText.jq())
            {
                MimeType = a.LicenseText.lt();
            }
            else if (ext == a.LicenseText.jr())
            {
                MimeType = a.LicenseText.lu();
            }
            else if (ext == a.LicenseText.js())
            {
                MimeType = a.LicenseText.lv();
            }
            else
            {
                // A null MIME type passes through into an XAttribute in AddAttachment, and
                // XAttribute rejects a null value. AreSupportedFiles filters out such extensions
                // beforehand.
                MimeType = null;
            }
            // Reads the whole file into memory. Base64 grows the data by four characters for every
            // three bytes, so a 300,000-byte file becomes 400,000 characters of XML text.
            Base64Content = Convert.ToBase64String(File.ReadAllBytes(filepath));
        }

        /// <summary>
        /// Used for content already held in memory. The MIME type is fixed at ln(), the same value
        /// the path constructor gives to extension ji().
        /// </summary>
        public EmbeddedFile(byte[] content, string filename)
        {
            FullPath = filename;
            MimeType = a.LicenseText.ln();
            Base64Content = Convert.ToBase64String(content);
        }
    }
}
