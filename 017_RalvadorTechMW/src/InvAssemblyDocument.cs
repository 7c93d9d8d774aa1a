/*
 * Wraps an Inventor assembly document behind the BraraTiaAssemblyDocument interface. The
 * constructor accepts only assembly documents and keeps the cast document in _doc, which every
 * member reads. Components, mates and the document come back as InvComponent, InvMate and
 * InvDocument wrappers created on each call, so repeated calls return distinct wrapper objects.
 * InsertComponent turns a row-major transform into Inventor matrix data, converting the
 * translation from meters to centimeters. It then opens the file hidden and adds it either as a
 * plain occurrence or as an iPart/iAssembly member chosen by configuration name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Inventor;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// Inventorのアセンブリドキュメントオブジェクトです。
    /// </summary>
    internal class InvAssemblyDocument : BraraTiaAssemblyDocument
    {
        /// <summary>
        /// The wrapped assembly. It is assigned only in the constructor, after the null and type
        /// checks, so it is non-null for the life of the object.
        /// </summary>
        private Inventor.AssemblyDocument _doc;


        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="document"></param>
        public InvAssemblyDocument(Inventor.Document document)
        {
            if (document == null)
                throw new ArgumentNullException("document");

            // The type is checked before the cast, so a part or drawing document raises this
            // exception instead of a cast failure.
            if(document.DocumentType != DocumentTypeEnum.kAssemblyDocumentObject)
                throw new Exception("Not assembly document.");
            
            _doc = (Inventor.AssemblyDocument)document;

            

        }


        #region IAssemblyDocument メンバ

        /// <summary>
        /// ドキュメントオブジェクトを返します。
        /// </summary>
        public BraraTiaDocument Document
        {
            // A new wrapper is built on every access, so callers should not compare the returned
            // objects by reference.
            get { return new InvDocument((Inventor.Document)_doc); }
        }


        /// <summary>
        /// インターフェア状態をチェックします。
        /// </summary>
        public bool Interfered
        {
            get {
                
                // Only the assembly's direct occurrences are gathered, and suppressed ones are
                // left out so they take no part in the analysis.
                ObjectCollection objs = this._doc.Parent.TransientObjects.CreateObjectCollection(null);
                foreach (Inventor.ComponentOccurrence occ in _doc.ComponentDefinition.Occurrences)
                {
                    if(occ.Suppressed == false)
                        objs.Add(occ);
                }

                InterferenceResults intRs;
                intRs = _doc.ComponentDefinition.AnalyzeInterference(objs);
                bool bBack;
                // Any interference result at all counts as interfered; only a count of zero gives
                // false.
                if (intRs.Count == 0)
                    bBack = false;
                else
                    bBack = true;

                return bBack;
            }
        }

        /// <summary>
        /// 選択されている又はすべてのコンポーネントを配列で取得します
        /// </summary>
        /// <param name="selectedOnly"></param>
        /// <returns></returns>
        public BraraTiaComponent[] GetComponents(bool selectedOnly)
        {
            List<BraraTiaComponent> componentList = new List<BraraTiaComponent>();

            // With selectedOnly false, every direct occurrence is wrapped in collection order.
            // With true, the selection set is scanned and only ComponentOccurrence entries are
            // kept, so selected faces, edges or other objects are skipped.
            if (!selectedOnly)
            {
                foreach (Inventor.ComponentOccurrence occ in _doc.ComponentDefinition.Occurrences)
                {
                    componentList.Add(new InvComponent(occ, (Inventor.Document)_doc));
                }
            }
            else
            {
                foreach (object obj in _doc.SelectSet)
                {
                    if (obj is Inventor.ComponentOccurrence)
                    {
                        componentList.Add(new InvComponent((Inventor.ComponentOccurrence)obj, (Inventor.Document)_doc));
                    }
                }
            }
            // When nothing matches, the result is an empty array, never null.
            return componentList.ToArray();
        }


        /// <summary>
        /// 文書の入力とシステムの座標系に関連付けされたコンポーネント を加えます。
        ///<param name="configuration">nullの場合は規定の設定</param>
        /// </summary>
        /// <returns></returns>
        public BraraTiaComponent InsertComponent(string fullFileName, BraraTiaConfiguration configuration, CadTransform  transform)
        {
            string confName = string.Empty;

            // A null configuration becomes an empty name, which later selects the factory's
            // default row.
            if (configuration == null)
            {
                confName = "";
            }
            else
            {
                confName = configuration.Name;
            }

            Inventor.Matrix matrix;

            //位置の調整
            double px = transform[12];
            double py = transform[13];
            double pz = transform[14];
            // Translation comes from transform elements 12 to 14 and is scaled from meters to
            // centimeters. The rotation entries are copied unscaled.
            px = InvUty.MeterToCentimeter(px);
            py = InvUty.MeterToCentimeter(py);
            pz = InvUty.MeterToCentimeter(pz);

            // The transform is copied transposed: input index r*4+c lands at c*4+r. For example,
            // transform[4] goes to index 1 and transform[12] (as px) to index 3, so the input's
            // translation row becomes column 3 of Inventor's data.
            Array matrixData = new double[16];
            matrixData.SetValue(transform[0], 0);
            matrixData.SetValue(transform[4], 1);
            matrixData.SetValue(transform[8], 2);
            matrixData.SetValue(px, 3);

            matrixData.SetValue(transform[1], 4);
            matrixData.SetValue(transform[5], 5);
            matrixData.SetValue(transform[9], 6);
            matrixData.SetValue(py, 7);

            matrixData.SetValue(transform[2], 8);
            matrixData.SetValue(transform[6], 9);
            matrixData.SetValue(transform[10], 10);
            matrixData.SetValue(pz, 11);

            matrixData.SetValue(transform[3], 12);
            matrixData.SetValue(transform[7], 13);
            matrixData.SetValue(transform[11], 14);
            matrixData.SetValue(transform[15], 15);

            Inventor.TransientGeometry g = InvApp.App.TransientGeometry;

            matrix = g.CreateMatrix();
            matrix.PutMatrixData(ref matrixData);

            // ファイルを開く
            Inventor.Document invDocument;
            // The file is opened without being shown, so its document type and factory status can
            // be inspected before insertion.
            invDocument = InvApp.App.Documents.Open(fullFileName, false);

            Inventor.ComponentOccurrence occ = null;


            AssemblyDocument asmDoc;
            Inventor.iAssemblyTableRow asmRow;
            PartDocument partDoc;
            Inventor.iPartTableRow partRow;
            string name = string.Empty;

            // Only part and assembly files are handled. For any other document type occ stays null
            // and the method returns null.
            switch (invDocument.DocumentType)
            {
                case DocumentTypeEnum.kAssemblyDocumentObject:
                    asmDoc = (AssemblyDocument)invDocument;
                    if (asmDoc.ComponentDefinition.IsiAssemblyFactory)
                    {
                        // 構成設定
                        asmRow = null;
                        // An empty name picks the factory's default row. Otherwise rows are
                        // scanned for a member name equal under string.CompareTo, and if none
                        // matches, asmRow stays null, nothing is inserted, and null is returned.
                        if (confName == "")  //規定の構成設定で組み込む場合
                        {
                            asmRow = asmDoc.ComponentDefinition.iAssemblyFactory.DefaultRow;
                        }
                        else
                        {
                           foreach(iAssemblyTableRow row in asmDoc.ComponentDefinition.iAssemblyFactory.TableRows)
                            {
                                if (row.MemberName.CompareTo(confName) == 0)
                                {
                                    asmRow = row;
                                    break;
                                }
                            }
                        }

                        if (asmRow != null)
                        {
                            // The chosen factory member is added, and the occurrence is renamed to
                            // the file name without its extension; for example, a path ending in
                            // Frame.iam gives Frame.
                            occ = _doc.ComponentDefinition.Occurrences.AddiAssemblyMember(fullFileName, matrix, asmRow);
                            name = System.IO.Path.GetFileName(fullFileName);
                            name = System.IO.Path.GetFileNameWithoutExtension(name);
                            occ.Name = name;

                        }


                    }
                    else
                    {
                        // A non-factory assembly is added directly, and any configuration name
                        // passed in has no effect.
                        occ = _doc.ComponentDefinition.Occurrences.Add(fullFileName, matrix);
                    }
                    break;
                case DocumentTypeEnum.kPartDocumentObject:
                    partDoc = (PartDocument)invDocument;
                    if (partDoc.ComponentDefinition.IsiPartFactory)
                    {
                        // 構成設定
                        partRow = null;
                        // Row selection here works the same way as in the assembly branch, using
                        // the iPart factory table.
                        if (confName == "")  //規定の構成設定で組み込む場合
                        {
                            partRow = partDoc.ComponentDefinition.iPartFactory.DefaultRow;
                        }
                        else
                        {
                            foreach (Inventor.iPartTableRow row in partDoc.ComponentDefinition.iPartFactory.TableRows)
                            {
                                if (row.MemberName.CompareTo(confName) == 0)
                                {
                                    partRow = row;
                                    break;
                                }
                            }
                        }

                        if (partRow != null)
                        {
                            occ = _doc.ComponentDefinition.Occurrences.AddiPartMember(fullFileName, matrix, partRow);

                            name = System.IO.Path.GetFileName(fullFileName);
                            name = System.IO.Path.GetFileNameWithoutExtension(name);
                            occ.Name = name;
                        }
                    }
                    else
                    {
                        // A plain part keeps the occurrence name Inventor assigns, while factory
                        // members are renamed above.
                        occ = _doc.ComponentDefinition.Occurrences.Add(fullFileName, matrix);
                    }
                    break;
            }

            BraraTiaComponent back = null;
            // occ is null when the document type is unsupported or no configuration row matched,
            // and null is then returned.
            if (occ != null)
            {
                back = new InvComponent(occ, (Inventor.Document)_doc);
            }

            return back;

        }


        /// <summary>
        /// 指定した名前のコンポーネントオブジェクトを返します。
        /// 複数ある場合は、最初のオブジェクトを返します。
        /// 指定した名前のコンポーネントが存在しなければ、戻り値はnullです。
        /// </summary>
        public BraraTiaComponent GetComponentByName(string name, int index)
        {

            BraraTiaComponent back = null;
            {
                string str1;
                str1 = name;
                // Names are compared with string.CompareTo, which is culture-aware and treats case
                // differences as mismatches. A null name throws here, and no match leaves the
                // result null.
                foreach (Inventor.ComponentOccurrence occ in _doc.ComponentDefinition.Occurrences)
                {
                    if (str1.CompareTo(occ.Name) == 0)
                    {
                        back = new InvComponent(occ, (Inventor.Document)_doc);
                    }
                }
            }

           return back;
                      
        }


        /// <summary>
        /// 指定したコンポーネントを編集状態にします。
        /// </summary>
        public void EditPart(BraraTiaComponent component)
        {
            // Only InvComponent instances are accepted; any other BraraTiaComponent implementation
            // throws an InvalidCastException.
            InvComponent comp = (InvComponent)component;
            // Starts in-place editing of the occurrence held by the wrapper.
            comp._occurence.Edit();
        }


        /// <summary>
        /// このアセンブリを編集状態にします。
        /// </summary>
        public void EditAssembly()
        {
            Inventor.ControlDefinition cmdControlDef;
            // The control definition is looked up by name through the application's command
            // manager and executed there, not called on _doc itself.
            cmdControlDef = _doc.Parent.CommandManager.ControlDefinitions["AppReturnPreviousCmd"];
            cmdControlDef.Execute();
        }


        /// <summary>
        /// 拘束を全て取得します。
        /// </summary>
        /// <returns></returns>
        public BraraTiaMate[] GetMates()
        {

            List<BraraTiaMate> back = new List<BraraTiaMate>();
            // Each assembly constraint is wrapped, in collection order.
            foreach (AssemblyConstraint asmConst in _doc.ComponentDefinition.Constraints)
            {
                back.Add(new InvMate(asmConst, (Inventor.Document)_doc));
            }

            // Unlike GetComponents, an assembly with no constraints yields null rather than an
            // empty array, so callers must check for null.
            if(back.Count >0)
                return back.ToArray();

            return null;
        }


        /// <summary>
        /// 指定した名前の拘束オブジェクトを返します。
        /// 指定した名前のコンポーネントが存在しなければ、戻り値はnullです。
        /// </summary>
        public BraraTiaMate GetMateByName(string mateName)
        {
            AssemblyConstraint mate = null;
            InvMate back =null;
            try
            {
                // Any exception from the name lookup or from building the wrapper is swallowed, so
                // an unknown name, or any other failure, returns null.
                mate = _doc.ComponentDefinition.Constraints[mateName];
                back = new InvMate(mate, (Inventor.Document)_doc);
            }
            catch
            {
            }
            
            return back;
        }

        #endregion
    }
}
