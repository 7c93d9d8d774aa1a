/*
 * Adapts an Inventor Application to the BraraTiaApp interface: it creates, opens and lists
 * documents, wrapping each Inventor document in a new InvDocument, and answers file-type questions
 * from fixed extension constants. The application object lives in a static field that the
 * constructor sets and App exposes, so another InvApp replaces it for every user. Reading and
 * rewriting assembly references use an Apprentice server component that each call opens and
 * closes, not the running application. Most Inventor failures are swallowed and show up as a null
 * result.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Ralvador.Tech.MW
{
	internal class InvApp : BraraTiaApp
	{
		/// <summary>
		/// Because this is static, the last constructed instance decides which application every
		/// instance and App use.
		/// </summary>
		private static Inventor.Application _app;



		public InvApp(Inventor.Application app)
		{
			if (app == null) { throw new ArgumentNullException("app"); }
			InvApp._app = app;
		}


		public BraraTiaDocument ActiveDocument 
		{
			get
			{
				Inventor.Document invDoc = InvApp._app.ActiveDocument;
				if (invDoc == null) { return null; }
				// Each read builds a new wrapper, so two reads give distinct InvDocument objects
				// for the same document.
				return new InvDocument(invDoc);
			}
		}

		public String PartFileExtension 
		{
			get { return ".IPT"; }
		}

		public String AssemblyFileExtension
		{
			get { return ".IAM"; }
		}

		public String[] DrawingFileExtensions 
		{
			get 
			{
				return new String[]
				{
					".IDW",
					".DWG"
				};
			}
		}

		public CadConst.CadType CadType
		{
			get { return CadConst.CadType.Inventor; }
		}

		public Boolean CanThreadExpress
		{
			// The getter always throws NotSupportedException, so callers must not query it for
			// this CAD type.
			get { throw new NotSupportedException(); }
		}



		public BraraTiaDocument NewDocument(CadConst.DocumentType documentType)
		{
			return NewDocument(documentType, "");
		}


		public BraraTiaDocument NewDocument(CadConst.DocumentType documentType,
			String templateFullFileName)
		{
			Inventor.DocumentTypeEnum invDocType =
				Inventor.DocumentTypeEnum.kNoDocument;
			switch (documentType)
			{
				case CadConst.DocumentType.Part:
					invDocType = Inventor.DocumentTypeEnum.kPartDocumentObject;
					break;
				case CadConst.DocumentType.Assembly:
					invDocType = Inventor.DocumentTypeEnum.kAssemblyDocumentObject;
					break;
				case CadConst.DocumentType.Drawing:
					invDocType = Inventor.DocumentTypeEnum.kDrawingDocumentObject;
					break;
				default:
					throw new ApplicationException("Not supported document type");
			}

			Inventor.Document invDoc = null;
			try
			{
				// Any exception from Add is swallowed, so a bad template or a failed create
				// appears only as a null return.
				invDoc = InvApp._app.Documents.Add(invDocType, 
					templateFullFileName, true);
			}
			catch { }
			if (invDoc == null) { return null; }
			return new InvDocument(invDoc);
		}


		public BraraTiaDocument OpenDocument(String fullFileName)
		{
			FileInfo fi = new FileInfo(fullFileName);
			// A missing file returns null before Inventor is touched.
			if (!fi.Exists) { return null; }

			Inventor.Document invDoc = null;
			try
			{
				// Silent operation suppresses Inventor prompts during the open, and the finally
				// block turns it off again whether the open succeeds or throws.
				InvApp._app.SilentOperation = true;
				invDoc = InvApp._app.Documents.Open(fullFileName, true);
			}
			catch { }
			finally
			{
				InvApp._app.SilentOperation = false;
			}
			if (invDoc == null) { return null; }
			return new InvDocument(invDoc);
		}

		public BraraTiaDocument[] GetDocuments()
		{
			List<BraraTiaDocument> ret = new List<BraraTiaDocument>();
			Inventor.Documents invDocs = InvApp._app.Documents;
			// Inventor collections are 1-based, so the loop runs from 1 to Count inclusive.
			for(int i = 1 ; i <= invDocs.Count ; i++)
			{
				ret.Add(new InvDocument(invDocs[i]));
			}
			return ret.ToArray();
		}

		public void ArrangeWindows(Int32 windowType)
		{
			String cmd = String.Empty;
			// 0 selects cascade; every other value, negatives included, arranges all windows.
			switch(windowType)
			{
				case 0:
					cmd = "AppCascadeWindowsCmd";
					break;
				default:
					cmd = "AppArrangeAllWindowsCmd";
					break;
			}
			// The command is run by looking up a control by its internal name in the window menu
			// command bar and executing its definition.
			Inventor.CommandBar invCmdBar = 
				InvApp._app.UserInterfaceManager.CommandBars["AppWindowMenu"];
			Inventor.CommandBarControl invCmdBarCtrl = 
				invCmdBar.Controls[cmd];
			invCmdBarCtrl.ControlDefinition.Execute();
		}



		public String[] GetPartFileNames(String assemblyFullFileName)
		{
			if (String.IsNullOrEmpty(assemblyFullFileName)){ return null; }
			if (!File.Exists(assemblyFullFileName)) { return null; }

			// The Apprentice server reads the file without loading it into the running
			// application.
			Inventor.ApprenticeServerComponent aSC =	new Inventor.ApprenticeServerComponent();
			Inventor.ApprenticeServerDocument aSD = null;
			try
			{
				aSD = aSC.Open(assemblyFullFileName);
			}
			catch { aSC.Close(); return null; }

			Inventor.ApprenticeServerDocuments document = null;
			try
			{
				// AllReferencedDocuments yields every referenced file with no filter on extension;
				// each failure path closes whatever was opened before it returns null.
				document = aSD.AllReferencedDocuments;
			}
			catch { aSD.Close(); aSC.Close(); return null; }
			// An assembly with no references returns null, not an empty array.
			if (document.Count == 0) { aSD.Close(); aSC.Close(); return null; }

			List<String> allPartFileList = new List<String>();
			for(int i = 1 ; i <= document.Count ; i++)
			{
				allPartFileList.Add(document[i].FullFileName);
			}

			aSD.Close();
			aSC.Close();
			return allPartFileList.ToArray();
		}


		public void ReplacePartFile(String parentFullFileName, 
			String oldFullFileName, String newFullFileName)
		{
			Inventor.ApprenticeServerComponent aSC =new Inventor.ApprenticeServerComponent();
			Inventor.ApprenticeServerDocument aSD = aSC.Open(parentFullFileName);
			Inventor.ReferencedFileDescriptors refFileDescs = 
				aSD.ReferencedFileDescriptors;
			// Each descriptor is tested first for an exact path match, ignoring case, and then for
			// a match on the file name alone. The loop stops at the first descriptor that matches
			// either way, so an earlier file with the same name in another folder wins over a
			// later exact path.
			for(int i = 1 ; i <= refFileDescs.Count ; i++)
			{
				if (refFileDescs[i].FullFileName.ToUpper() 
					== oldFullFileName.ToUpper())
				{
					refFileDescs[i].DocumentDescriptor.ReferencedFileDescriptor
						.ReplaceReference(newFullFileName);
					break;
				}
				else
				{
					// Substring from the last backslash keeps the backslash: C:\a\bolt.ipt and
					// D:\lib\BOLT.IPT both become \BOLT.IPT after ToUpper and match.
					int pos1 = refFileDescs[i].FullFileName.LastIndexOf("\\");
					int pos2 = oldFullFileName.LastIndexOf("\\");
					if (refFileDescs[i].FullFileName.Substring(pos1).ToUpper() 
						== oldFullFileName.Substring(pos2).ToUpper())
					{
						refFileDescs[i].DocumentDescriptor
							.ReferencedFileDescriptor.ReplaceReference(newFullFileName);
						break;
					}
				}
			}
			// The parent is saved back to its own path even when no reference matched.
			Inventor.FileSaveAs fileSaveAs = aSC.FileSaveAs;
			fileSaveAs.AddFileToSave(aSD, parentFullFileName);
			fileSaveAs.ExecuteSave();
			aSD.Close();
			aSC.Close();
		}

		public Boolean IsPartFileName(String fileName)
		{
			String ext = Path.GetExtension(fileName);
			if (String.IsNullOrEmpty(ext)) { return false; }
			// The comparison ignores case, so "part.ipt" matches ".IPT".
			if (ext.ToUpper().Equals(this.PartFileExtension.ToUpper()))
			{
				return true;
			}
			return false;
		}

		public Boolean IsAssemblyFileName(String fileName)
		{
			String ext = Path.GetExtension(fileName);
			if (String.IsNullOrEmpty(ext)) { return false; }
			if (ext.ToUpper().Equals(this.AssemblyFileExtension.ToUpper()))
			{
				return true;
			}
			return false;
		}

		public Boolean IsDrawingFileName(String fileName)
		{
			String ext = Path.GetExtension(fileName);
			if (String.IsNullOrEmpty(ext)) { return false; }
			foreach (String eachExt in this.DrawingFileExtensions)
			{
				if (eachExt.ToUpper().Equals(ext.ToUpper()))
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

		public String GetFilePatternString(Boolean needPart, Boolean needAssembly, 
			Boolean needDrawing)
		{
			// With no flag set, the pattern matches all files.
			if ((!needPart)&&(!needAssembly)&&(!needDrawing))
			{
				return "*.*";
			}

			String ret = String.Empty;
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
				for (int i = 0 ; i < this.DrawingFileExtensions.Length ; i++)
				{
					ret += "*" + this.DrawingFileExtensions[i] + ";";
				}
			}
			// Drops the trailing separator; for example, needPart with needDrawing gives
			// "*.IPT;*.IDW;*.DWG".
			if (ret.EndsWith(";"))
			{
				ret = ret.Substring(0, ret.Length - 1);
			}
			return ret;
		}

		internal static Inventor.Application App
		{
			get { return InvApp._app; }
		}
	}
}
