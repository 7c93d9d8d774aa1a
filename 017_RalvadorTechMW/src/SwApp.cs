/*
 * Implements BraraTiaApp on top of a SolidWorks application object. It creates, opens and lists
 * documents, wrapping each ModelDoc2 in a new SwDocument. It answers file-name questions from the
 * fixed .SLDPRT, .SLDASM and .SLDDRW extensions, comparing upper-cased strings so that letter case
 * does not matter. The application and its MathUtility live in static fields that each constructor
 * call overwrites.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// SolidWorks implementation of BraraTiaApp. The application and MathUtility are static and exposed
    /// through App and MathUty, so the most recently constructed instance sets them for all users.
    /// </summary>
    internal class SwApp : BraraTiaApp
    {
        /// <summary>
        /// Null until the first constructor call; every instance and the static accessors read the
        /// same value.
        /// </summary>
        static SldWorks.SldWorks _app = null;
        static SldWorks.MathUtility _mathUty = null;

        public SwApp(SldWorks.SldWorks app)
        {
            if (app == null)
            {
                throw new ArgumentNullException("app");
            }

            _app = app;
            // MathUtility is fetched on each construction and stored alongside the application it
            // came from.
            _mathUty = (SldWorks.MathUtility)_app.GetMathUtility();
        }

        #region BraraTiaApp メンバ

        public BraraTiaDocument ActiveDocument
        {
            get
            {
                // With no active document the result is null rather than a wrapper.
                SldWorks.ModelDoc2 doc = _app.IActiveDoc2;
                if (doc == null)
                {
                    return null;
                }
                return new SwDocument(doc);
            }
        }

        public string PartFileExtension
        {
            get { return ".SLDPRT"; }
        }

        public string AssemblyFileExtension
        {
            get { return ".SLDASM"; }
        }

        public string[] DrawingFileExtensions
        {
            get
            {
                return new string[] { ".SLDDRW" };
            }
        }

        public CadConst.CadType CadType
        {
            get { return CadConst.CadType.SolidWorks; }
        }

        public bool CanThreadExpress
        {
            get { return true; }
        }

        public BraraTiaDocument NewDocument(CadConst.DocumentType documentType)
        {
            SldWorks.ModelDoc2 doc = null;
            // Only part, assembly and drawing are handled. Any other type leaves doc null, and the
            // method returns null.
            if (documentType == CadConst.DocumentType.Part)
            {
                doc = (SldWorks.ModelDoc2)_app.NewPart();
            }
            else if (documentType == CadConst.DocumentType.Assembly)
            {
                doc = (SldWorks.ModelDoc2)_app.NewAssembly();
            }
            else if (documentType == CadConst.DocumentType.Drawing)
            {
                // Drawings are created from the A-size drawing template.
                doc = (SldWorks.ModelDoc2)_app.NewDrawing(
                    (int)SwConst.swDwgTemplates_e.swDwgTemplateAsize);
            }
            if (doc == null)
            {
                return null;
            }
            return new SwDocument(doc);
        }

        public BraraTiaDocument NewDocument(CadConst.DocumentType documentType, string templateFileName)
        {
            SldWorks.ModelDoc2 doc = null;
            // 用紙サイズは無視する
            doc = (SldWorks.ModelDoc2)_app.NewDocument(
                templateFileName,
                (int)SwConst.swDwgPaperSizes_e.swDwgPaperAsize,
                0.0,
                0.0);
            // A null result from NewDocument is reported as an exception naming the template, not
            // as a null return.
            if (doc == null)
            {
                throw new Exception(string.Format("Illegal template file '{0}'", templateFileName));
            }
            return new SwDocument(doc);
        }

        public BraraTiaDocument OpenDocument(string fileName)
        {
            // A file that does not exist returns null before SolidWorks is asked to open anything.
            FileInfo fileInf = new FileInfo(fileName);
            if (!fileInf.Exists)
            {
                return null;
            }

            // Upper-casing makes the check case-insensitive, so "Box.sldprt" opens as a part. Any
            // unrecognised extension returns null.
            string ext = Path.GetExtension(fileName).ToUpper();

            SwConst.swDocumentTypes_e docType;
            if (ext == ".SLDPRT")
            {
                docType = SwConst.swDocumentTypes_e.swDocPART;
            }
            else if (ext == ".SLDASM")
            {
                docType = SwConst.swDocumentTypes_e.swDocASSEMBLY;
            }
            else if (ext == ".SLDDRW")
            {
                docType = SwConst.swDocumentTypes_e.swDocDRAWING;
            }
            else
            {
                return null;
            }

            // Opens with the silent option; the error and warning codes come back through the ref
            // arguments, which start at -1.
            SwConst.swOpenDocOptions_e options = SwConst.swOpenDocOptions_e.swOpenDocOptions_Silent;
            int iError = -1;
            int iWarning = -1;
            SldWorks.ModelDoc2 doc = _app.OpenDoc6(fileName, (int)docType, (int)options, "", ref iError, ref iWarning);

            if (doc == null)
            {
                return null;
            }

            // When the warning says the file was already open, the document that IActivateDoc3
            // activates is wrapped in place of the one OpenDoc6 returned.
            if (iWarning == (int)SwConst.swFileLoadWarning_e.swFileLoadWarning_AlreadyOpen)
            {
                doc = _app.IActivateDoc3(fileName, true, ref iError);
            }

            return new SwDocument(doc);
        }

        public BraraTiaDocument[] GetDocuments()
        {
            List<BraraTiaDocument> list = new List<BraraTiaDocument>();
            // Walks the application's document chain from GetFirstDocument through GetNext until
            // it reaches null. An empty session gives an empty array.
            SldWorks.ModelDoc2 doc = (SldWorks.ModelDoc2)_app.GetFirstDocument();
            while (doc != null)
            {
                list.Add(new SwDocument(doc));
                doc = (SldWorks.ModelDoc2)doc.GetNext();
            }
            return list.ToArray();
        }

        public void ArrangeWindows(int windowType)
        {
            _app.ArrangeWindows(windowType);
        }

        public string[] GetPartFileNames(string assemblyFileName)
        {
            // The dependency list is a flat array read in pairs, and only the second string of
            // each pair is kept. For example, four strings give two results taken from indices 1
            // and 3, and a trailing unpaired string is dropped.
            string[] infArr =
                (string[])_app.GetDocumentDependencies(assemblyFileName, 1, 1);

            // Fewer than two strings means there is not even one full pair, and the method returns
            // null.
            if (infArr == null || infArr.Length < 2)
            {
                return null;
            }

            int n = infArr.Length / 2;
            string[] ret = new string[n];
            for (int i = 0; i < n; i++)
            {
                ret[i] = infArr[(i * 2 + 1)];
            }
            return ret;
        }

        public void ReplacePartFile(string parentFileName, string oldFileName, string newFileName)
        {
            _app.ReplaceReferencedDocument(parentFileName, oldFileName, newFileName);
        }

        public bool IsPartFileName(string fileName)
        {
            // A name with no extension is never a part file; otherwise both sides are upper-cased
            // before they are compared.
            string ext = Path.GetExtension(fileName);
            if (string.IsNullOrEmpty(ext))
            {
                return false;
            }
            if (ext.ToUpper().Equals(this.PartFileExtension.ToUpper()))
            {
                return true;
            }
            return false;
        }

        public bool IsAssemblyFileName(string fileName)
        {
            string ext = Path.GetExtension(fileName);
            if (string.IsNullOrEmpty(ext))
            {
                return false;
            }
            if (ext.ToUpper().Equals(this.AssemblyFileExtension.ToUpper()))
            {
                return true;
            }
            return false;
        }

        public bool IsDrawingFileName(string fileName)
        {
            string ext = Path.GetExtension(fileName);
            if (string.IsNullOrEmpty(ext))
            {
                return false;
            }
            // Compares against every entry of DrawingFileExtensions, which holds only .SLDDRW,
            // ignoring case.
            foreach (string item in this.DrawingFileExtensions)
            {
                if (item.ToUpper().Equals(ext.ToUpper()))
                {
                    return true;
                }
            }
            return false;
        }

        public CadConst.HoleType[] GetEnableHoles()
        {
            return new CadConst.HoleType[]
                {
                    CadConst.HoleType.Normal,
                    CadConst.HoleType.Tap,
                    CadConst.HoleType.Counter,
                    CadConst.HoleType.CounterTap,
                    CadConst.HoleType.Plate,
                    CadConst.HoleType.PipeTap
                };
        }

        public string GetFilePatternString(
            bool needPart, bool needAssembly, bool needDrawing)
        {
            // When nothing is requested, the pattern matches every file.
            if (!needPart && !needAssembly && !needDrawing)
            {
                return "*.*";
            }
            string ret = string.Empty;
            if (needPart)
            {
                ret += "*" + this.PartFileExtension + ";";
            }
            if (needAssembly)
            {
                ret += "*" + this.AssemblyFileExtension + ";";
            }
            if (needDrawing)
            {
                for (int i = 0; i < this.DrawingFileExtensions.Length; i++)
                {
                    ret += "*" + this.DrawingFileExtensions[i] + ";";
                }
            }
            // Each pattern is appended with a trailing semicolon and the last one is trimmed. For
            // example, part plus drawing gives "*.SLDPRT;*.SLDDRW".
            if (ret.EndsWith(";"))
            {
                ret = ret.Substring(0, ret.Length - 1);
            }
            return ret;
        }

        #endregion

        #region internal

        /// <summary>
        /// Both static accessors return null until some SwApp has been constructed.
        /// </summary>
        internal static SldWorks.SldWorks App
        {
            get
            {
                return _app;
            }
        }

        internal static SldWorks.MathUtility MathUty
        {
            get
            {
                return _mathUty;
            }
        }

        #endregion
    }
}
