/*
 * Wraps either one component occurrence inside an assembly or a whole Inventor document behind the
 * BraraTiaComponent interface. _inAssembly, fixed by the constructor, chooses the mode, and most
 * members branch on it. For a document, setting suppression, grounding, selection or Transform
 * does nothing, and queries fall back to defaults. Lengths read from Inventor go through
 * CentimeterToMeter, and lengths written back go through MeterToCentimeter. Every change of axis
 * direction goes through Rotate, which rewrites Transform, and geometry changes mark the document
 * Dirty.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Ralvador.Tech.MW
{
	class InvComponent:BraraTiaComponent
	{
		/// <summary>
		/// The occurrence this component stands for. It is null when the document constructor was
		/// used and is cleared by Delete.
		/// </summary>
		internal Inventor.ComponentOccurrence _occurence;
		/// <summary>
		/// For an occurrence, this is the document that holds it, and its SelectSet and Dirty flag
		/// are the ones used. Otherwise it is the wrapped document itself.
		/// </summary>
		internal Inventor.Document _document;
		/// <summary>
		/// True only after the occurrence constructor. Every member that depends on the mode
		/// branches on it.
		/// </summary>
		bool _inAssembly;

		public InvComponent(Inventor.ComponentOccurrence occurrence, Inventor.Document document)
		{
			this._occurence = occurrence;
			this._document = document;
			this._inAssembly = true;
		}

		public InvComponent(Inventor.Document document)
		{
			this._document = document;
			this._inAssembly = false;
		}

		public bool Selected
		{
			set
			{
				if (this._inAssembly)
				{
					if (value == true)
					{
						try
						{
							// Selection errors are swallowed, so setting this never throws. A
							// document wrapper ignores the value.
							_document.SelectSet.Select(_occurence);
						}
						catch
						{
						}
					}
					else
					{
						try
						{
							_document.SelectSet.Remove(_occurence);
						}
						catch
						{
						}
					}
				}
			}
			get
			{
				// Inventor collections are 1-based, so the loop runs from 1 to Count inclusive.
				// Each selected entity is compared with the occurrence.
				for (int i = 1; i <= this._document.SelectSet.Count; i++)
				{
					object obj = this._document.SelectSet[i];
					if (obj.Equals(this._occurence))
					{
						return true;
					}
				}
				return false;
			}
		}

		public string Name
		{
			get
			{
				if (this._inAssembly)
				{
					return this._occurence.Name;
				}
				else
				{
					// A document wrapper reports its file name without the folder or extension.
					string filename = this._document.FullFileName;
					return Path.GetFileNameWithoutExtension(filename);
				}
			}
		}

		public int Index
		{
			get
			{
				// Always 0 in both modes.
				return 0;
			}
		}

		public bool Supressed
		{
			get
			{
				if (this._inAssembly)
				{
					// A document wrapper reports false and ignores writes.
					return this._occurence.Suppressed;
				}
				return false;
			}
			set
			{
				if (this._inAssembly)
				{
					if (value)
					{
						_occurence.Suppress(true);
					}
					else
					{
						_occurence.Unsuppress();
					}
				}
			}
		}

		public bool Fixed
		{
			get
			{
				if (this._inAssembly)
				{
					// Maps to the occurrence's Grounded flag. A document wrapper reports false and
					// ignores writes.
					return this._occurence.Grounded;
				}
				return false;
			}
			set
			{
				if (this._inAssembly)
				{
					this._occurence.Grounded = value;
				}
			}
		}

		public CadPoint CenterOfGravity
		{
			get
			{
				// Mass properties come from the occurrence in an assembly, and otherwise from the
				// part or assembly definition. Any other document type throws
				// ApplicationException.
				Inventor.MassProperties property = null;
				if (this._inAssembly)
				{
					property = this._occurence.MassProperties;
				}
				else
				{
					if (this._document as Inventor.PartDocument != null)
					{
						Inventor.PartDocument doc = this._document as Inventor.PartDocument;
						Inventor.PartComponentDefinition def = doc.ComponentDefinition;
						property = def.MassProperties;
					}
					else if (this._document as Inventor.AssemblyDocument != null)
					{
						Inventor.AssemblyDocument doc = this._document as Inventor.AssemblyDocument;
						Inventor.AssemblyComponentDefinition def = doc.ComponentDefinition;
						property = def.MassProperties;
					}
					else
					{
						throw new System.ApplicationException("Not supported document.");
					}
				}
				Inventor.Point center = property.CenterOfMass;
				System.Array arr = new double[3];
				// GetPointData fills the preallocated array through ref. Each coordinate is then
				// converted from centimeters to meters.
				center.GetPointData(ref arr);
				double[] list = { InvUty.CentimeterToMeter((double)arr.GetValue(0)),
                                                    InvUty.CentimeterToMeter((double)arr.GetValue(1)),
                                                    InvUty.CentimeterToMeter((double)arr.GetValue(2))};

				return new CadPoint(list);
			}
		}

		public double Volume
		{
			get
			{
				Inventor.MassProperties property = null;
				if (this._inAssembly)
				{
					property = this._occurence.MassProperties;
				}
				else
				{
					if (this._document as Inventor.PartDocument != null)
					{
						Inventor.PartDocument doc = this._document as Inventor.PartDocument;
						Inventor.PartComponentDefinition def = doc.ComponentDefinition;
						property = def.MassProperties;
					}
					else if (this._document as Inventor.AssemblyDocument != null)
					{
						Inventor.AssemblyDocument doc = this._document as Inventor.AssemblyDocument; ;
						Inventor.AssemblyComponentDefinition def = doc.ComponentDefinition;
						property = def.MassProperties;
					}
					else
					{
						throw new System.ApplicationException("Not supported document.");
					}
				}
				double vol = 0D;
				// A failure while reading Volume is swallowed and leaves 0.
				try
				{
					vol = property.Volume;
				}
				catch
				{
				}
				// The length conversion is applied three times because a volume carries three
				// length factors.
				vol = InvUty.CentimeterToMeter(vol);
				vol = InvUty.CentimeterToMeter(vol);
				vol = InvUty.CentimeterToMeter(vol);
				return vol;
			}
		}

		public CadTransform Transform
		{
			get
			{
				if (this._inAssembly)
				{
					Inventor.Matrix matrix = this._occurence.Transformation;
					System.Array arr = new double[16];
					matrix.GetMatrixData(ref arr);
					// GetMatrixData puts the translation at indices 3, 7 and 11. This list
					// transposes the data, so CadTransform gets the 3 by 3 part transposed and the
					// translation, in meters, at indices 12, 13 and 14.
					double[] list = { (double)arr.GetValue(0),
                                                      (double)arr.GetValue(4),
                                                      (double)arr.GetValue(8),
                                                      (double)arr.GetValue(12),
                                                      (double)arr.GetValue(1),
                                                      (double)arr.GetValue(5),
                                                      (double)arr.GetValue(9),
                                                      (double)arr.GetValue(13),
                                                      (double)arr.GetValue(2),
                                                      (double)arr.GetValue(6),
                                                      (double)arr.GetValue(10),
                                                      (double)arr.GetValue(14),
                                                      InvUty.CentimeterToMeter((double)arr.GetValue(3)),
                                                      InvUty.CentimeterToMeter((double)arr.GetValue(7)),
                                                      InvUty.CentimeterToMeter((double)arr.GetValue(11)),
                                                      (double)arr.GetValue(15)};

					return new CadTransform(list);
				}
				else
				{
					// A document has no placement, so it reports the identity matrix.
					double[] list = { 1.0, 0.0, 0.0, 0.0,
                                      0.0, 1.0, 0.0, 0.0,
                                      0.0, 0.0, 1.0, 0.0,
                                      0.0, 0.0, 0.0, 1.0 };
					return new CadTransform(list);
				}
			}
			set
			{
				if (this._inAssembly)
				{
					// Reverses the getter's layout. The translation at value indices 12 to 14 goes
					// back to 3, 7 and 11 in centimeters, and the 3 by 3 part is transposed back.
					double x = value[12];
					double y = value[13];
					double z = value[14];
					x = InvUty.MeterToCentimeter(x);
					y = InvUty.MeterToCentimeter(y);
					z = InvUty.MeterToCentimeter(z);
					System.Array arr = new double[16];
					arr.SetValue(value[0], 0);
					arr.SetValue(value[4], 1);
					arr.SetValue(value[8], 2);
					arr.SetValue(x, 3);
					arr.SetValue(value[1], 4);
					arr.SetValue(value[5], 5);
					arr.SetValue(value[9], 6);
					arr.SetValue(y, 7);
					arr.SetValue(value[2], 8);
					arr.SetValue(value[6], 9);
					arr.SetValue(value[10], 10);
					arr.SetValue(z, 11);
					arr.SetValue(value[3], 12);
					arr.SetValue(value[7], 13);
					arr.SetValue(value[11], 14);
					arr.SetValue(value[15], 15);
					// The matrix is created through the shared application's TransientGeometry,
					// filled with the data and then assigned to the occurrence.
					Inventor.TransientGeometry trans = InvApp.App.TransientGeometry;
					Inventor.Matrix matrix = trans.CreateMatrix();
					matrix.PutMatrixData(ref arr);
					this._occurence.Transformation = matrix;
					this._document.Dirty = true;
				}
			}
		}

		public BraraTiaDocument SelfDocument
		{
			get
			{
				if (this._inAssembly)
				{
					Inventor.ComponentDefinition def = this._occurence.Definition;
					// Each call returns a new InvDocument wrapper. For an occurrence, it wraps the
					// definition's document, not the assembly that holds the occurrence.
					return new InvDocument(def.Document as Inventor.Document);
				}
				else
				{
					return new InvDocument(this._document);
				}
			}
		}

		public BraraTiaDocument ParentDocument
		{
			get
			{
				if (this._inAssembly)
				{
					return new InvDocument(this._document);
				}
				else
				{
					// A document wrapper has no parent document.
					return null;	
				}
			}
		}

		public CadPoint Origin
		{
			get
			{
				// Reads the occurrence directly, so it needs the occurrence constructor. The
				// translation sits at indices 3, 7 and 11 of the matrix data and is returned in
				// meters.
				Inventor.Matrix matrix = this._occurence.Transformation;
				System.Array arr = new double[16];
				matrix.GetMatrixData(ref arr);
				var X = InvUty.CentimeterToMeter((double)arr.GetValue(3));
				var Y = InvUty.CentimeterToMeter((double)arr.GetValue(7));
				var Z = InvUty.CentimeterToMeter((double)arr.GetValue(11));
				return new CadPoint (X, Y, Z);
			}
			set
			{
				// Only the translation entries are replaced. The rotation part read back from the
				// current matrix is kept.
				Inventor.Matrix matrix = this._occurence.Transformation;
				System.Array arr = new double[16];
				matrix.GetMatrixData(ref arr);
				double x = InvUty.MeterToCentimeter(value.X);
				double y = InvUty.MeterToCentimeter(value.Y);
				double z = InvUty.MeterToCentimeter(value.Z);
				arr.SetValue(x, 3);
				arr.SetValue(y, 7);
				arr.SetValue(z, 11);
				matrix.PutMatrixData(ref arr);
				this._occurence.Transformation = matrix;
				this._document.Dirty = true;
			}
		}

		public CadVector XVector
		{
			get
			{
				Inventor.Matrix matrix = this._occurence.Transformation;
				System.Array arr = new double[16];
				matrix.GetMatrixData(ref arr);
				// Column 0 of the rotation part of the matrix data. It is not unit-converted
				// because it is a direction.
				var X = (double)arr.GetValue(0);
				var Y = (double)arr.GetValue(4);
				var Z = (double)arr.GetValue(8);
				return new CadVector(X, Y, Z);
			}
			set
			{
				// Rotates the component about its origin until its current X axis points along
				// value. An exactly opposite value is handled by a half turn about the Z axis.
				this.ChangeXYZ(this.XVector, value, this.ZVector);
			}
		}

		public CadVector YVector
		{
			get
			{
				Inventor.Matrix matrix = this._occurence.Transformation;
				System.Array arr = new double[16];
				matrix.GetMatrixData(ref arr);
				var X = (double)arr.GetValue(1);
				var Y = (double)arr.GetValue(5);
				var Z = (double)arr.GetValue(9);
				return new CadVector(X, Y, Z);
			}
			set
			{
				// Same as the XVector setter but for the Y axis. An exactly opposite value gets a
				// half turn about the Z axis.
				this.ChangeXYZ(this.YVector, value, this.ZVector);
			}
		}

		public CadVector ZVector
		{
			get
			{
				Inventor.Matrix matrix = this._occurence.Transformation;
				System.Array arr = new double[16];
				matrix.GetMatrixData(ref arr);
				var X = (double)arr.GetValue(2);
				var Y = (double)arr.GetValue(6);
				var Z = (double)arr.GetValue(10);
				return new CadVector(X, Y, Z);
			}
			set
			{
				// Same as the XVector setter but for the Z axis. An exactly opposite value gets a
				// half turn about the X axis.
				this.ChangeXYZ(this.ZVector, value, this.XVector);
			}
		}

		public BraraTiaFace[] GetFaces(bool selectedOnly)
		{
			List<BraraTiaFace> lst = new List<BraraTiaFace>();
			if (selectedOnly)
			{
				// Every face in the document's selection set is returned, with no check of which
				// component it belongs to.
				Inventor.SelectSet selectSet = this._document.SelectSet;

				for (int i = 1; i <= selectSet.Count; i++)
				{
					Inventor.Face face = selectSet[i] as Inventor.Face;

					if (face != null)
					{
						lst.Add(new InvFace(face, this._document));
					}
				}
			}
			else
			{
				if (this._inAssembly)
				{
					// In an assembly, only occurrences whose definition is a part are walked, so
					// sub-assemblies give no faces. Each face is wrapped with the part's own
					// document, not with the assembly.
					if (this._occurence.DefinitionDocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject)
					{
						Inventor.PartComponentDefinition partDoc = this._occurence.Definition as Inventor.PartComponentDefinition;
						Inventor.SurfaceBodies surBodies = partDoc.SurfaceBodies;
						for (int i = 1; i <= surBodies.Count; i++)
						{
							Inventor.Faces faces = surBodies[i].Faces;
							for (int f = 1; f <= faces.Count; f++)
							{
								lst.Add(new InvFace(faces[f], (Inventor.Document)partDoc.Document));
							}
						}
					}
				}
				else
				{
					// A document wrapper walks the bodies only when it wraps a part document.
					Inventor.PartDocument partDoc = this._document as Inventor.PartDocument;

					if (partDoc != null)
					{
						Inventor.PartComponentDefinition def = partDoc.ComponentDefinition;
						Inventor.SurfaceBodies surBodies = def.SurfaceBodies;
						for (int i = 1; i <= surBodies.Count; i++)
						{
							Inventor.Faces faces = surBodies[i].Faces;
							for (int f = 1; f <= faces.Count; f++)
							{
								lst.Add(new InvFace(faces[f], this._document));
							}
						}
					}
				}
			}
			// When nothing is found the result is null rather than an empty array, so callers must
			// check for null.
			if (lst.Count > 0)
			{
				return lst.ToArray();
			}
			return null;
		}

		public BraraTiaEdge[] GetEdges(bool selectedOnly)
		{
			List<BraraTiaEdge> lst = new List<BraraTiaEdge>();
			if (selectedOnly)
			{
				Inventor.SelectSet selectSet = this._document.SelectSet;

				for (int i = 1; i <= selectSet.Count; i++)
				{
					Inventor.Edge ed = selectSet[i] as Inventor.Edge;

					if (ed != null)
					{
						lst.Add(new InvEdge(ed, this._document));
					}
				}
			}
			else
			{
				if (this._inAssembly)
				{
					// Uses the same traversal as GetFaces, collecting edges, with the same
					// part-only rule.
					if (this._occurence.DefinitionDocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject)
					{
						Inventor.PartComponentDefinition partDoc = this._occurence.Definition as Inventor.PartComponentDefinition;
						Inventor.SurfaceBodies surBodies = partDoc.SurfaceBodies;
						for (int i = 1; i <= surBodies.Count; i++)
						{
							Inventor.Edges edges = surBodies[i].Edges;
							for (int f = 1; f <= edges.Count; f++)
							{
								lst.Add(new InvEdge(edges[f], (Inventor.Document)partDoc.Document));
							}
						}
					}
				}
				else
				{
					Inventor.PartDocument partDoc = this._document as Inventor.PartDocument;

					if (partDoc != null)
					{
						Inventor.PartComponentDefinition def = partDoc.ComponentDefinition;
						Inventor.SurfaceBodies surBodies = def.SurfaceBodies;
						for (int i = 1; i <= surBodies.Count; i++)
						{
							Inventor.Edges edges = surBodies[i].Edges;
							for (int f = 1; f <= edges.Count; f++)
							{
								lst.Add(new InvEdge(edges[f], this._document));
							}
						}
					}
				}
			}
			// As with GetFaces, an empty result is returned as null.
			if (lst.Count > 0)
			{
				return lst.ToArray();
			}
			return null;
		}

		public BraraTiaVertex[] GetVertices(bool selectedOnly)
		{
			List<BraraTiaVertex> lst = new List<BraraTiaVertex>();
			if (selectedOnly)
			{
				Inventor.SelectSet selectSet = this._document.SelectSet;

				for (int i = 1; i <= selectSet.Count; i++)
				{
					Inventor.Vertex v = selectSet[i] as Inventor.Vertex;

					if (v != null)
					{
						lst.Add(new InvVertex(v, this._document));
					}
				}
			}
			else
			{
				if (this._inAssembly)
				{
					// Uses the same traversal as GetFaces, collecting vertices.
					if (this._occurence.DefinitionDocumentType == Inventor.DocumentTypeEnum.kPartDocumentObject)
					{
						Inventor.PartComponentDefinition partDoc = this._occurence.Definition as Inventor.PartComponentDefinition;
						Inventor.SurfaceBodies surBodies = partDoc.SurfaceBodies;
						for (int i = 1; i <= surBodies.Count; i++)
						{
							Inventor.Vertices verteces = surBodies[i].Vertices;
							for (int f = 1; f <= verteces.Count; f++)
							{
								lst.Add(new InvVertex(verteces[f], (Inventor.Document)partDoc.Document));
							}
						}
					}
				}
				else
				{
					Inventor.PartDocument partDoc = this._document as Inventor.PartDocument;

					if (partDoc != null)
					{
						Inventor.PartComponentDefinition def = partDoc.ComponentDefinition;
						Inventor.SurfaceBodies surBodies = def.SurfaceBodies;
						for (int i = 1; i <= surBodies.Count; i++)
						{
							Inventor.Vertices verteces = surBodies[i].Vertices;
							for (int f = 1; f <= verteces.Count; f++)
							{
								lst.Add(new InvVertex(verteces[f], this._document));
							}
						}
					}
				}
			}
			// As with GetFaces, an empty result is returned as null.
			if (lst.Count > 0)
			{
				return lst.ToArray();
			}
			return null;
		}

		public BraraTiaComponent[] GetChildren()
		{
			if (this._inAssembly)
			{
                // Child wrappers share this component's holding document. Null is returned when
                // there are no sub-occurrences.
                Inventor.ComponentOccurrences childComponents = this._occurence.SubOccurrences as Inventor.ComponentOccurrences;

				if (childComponents == null) return null;
				if (childComponents.Count <= 0) return null;

                List<InvComponent> childs = new List<InvComponent>();
                for (int i = 1; i <= childComponents.Count; i++)
                {
                    childs.Add(new InvComponent(childComponents[i], this._document));
                }
                return childs.ToArray();
            }
			else
			{
                // A document wrapper around an assembly hands off to the assembly document's
                // component list. A part document has no children and falls through to null.
                if (this._document.DocumentType == Inventor.DocumentTypeEnum.kAssemblyDocumentObject)
                {
                    return SelfDocument.AsAssemblyDocument.GetComponents(false);
                }
            }
			return null;
		}

		public BraraTiaComponent GetParent()
		{
			if (!this._inAssembly)
			{
				return null;
			}
			// A top-level occurrence has no parent occurrence, so its parent is reported as a
			// wrapper of the whole holding document.
			Inventor.ComponentOccurrence occurence = this._occurence.ParentOccurrence;
			if (occurence == null)
			{
				return new InvComponent(this._document);
			}
			else
			{
				return new InvComponent(occurence, this._document);
			}
		}

		public CadVector GetPartVector(CadVector vector)
		{
			// Maps an assembly-space vector into the component's own space through the inverse of
			// Transform. The Assembly variants below use Transform itself.
			CadVector result = vector.Convert(this.Transform.Invert());
			return result;
		}

		public CadPoint GetPartPoint(CadPoint point)
		{
			CadPoint result = point.Convert(this.Transform.Invert());
			return result;
		}

		public CadVector GetAssemblyVector(CadVector vector)
		{
			CadVector result = vector.Convert(this.Transform);
			return result;
		}

		public CadPoint GetAssemblyPoint(CadPoint point)
		{
			CadPoint result = point.Convert(this.Transform);
			return result;
		}

		public bool Attach(BraraTiaFace face, CadPoint point)
		{
			// Only an occurrence can be moved, and a null face normal also makes this fail.
			if (!this._inAssembly)
			{
				return false;
			}
			CadVector vector = face.Normal;

			if (vector == null)
			{
				return false;
			}

			//転がすのではなく直接移動するため高速化できた。
			Origin = point;
			// Origin is set first because the ZVector setter rotates about the current Origin.
			// This keeps the new point fixed while the Z axis turns to the face normal.
			ZVector = face.Normal;
			return true;
		}

		public void Rotate(CadPoint point, CadVector vector, double angle)
		{
			CadTransform matrix = CadMath.CreateTransformRotateAxis(point, vector, angle);
			// The rotation is combined with the current transform and written back through the
			// Transform setter, which does nothing for a document wrapper.
			this.Transform = this.Transform.Multiply(matrix);
			this._document.Dirty = true;
		}

		public bool Equals(BraraTiaComponent dest)
		{
			// Compares in this instance's mode: occurrences for an occurrence wrapper, and
			// documents otherwise.
			InvComponent invDest = dest as InvComponent;
            if (this._inAssembly)
            {
                return this._occurence.Equals(invDest._occurence);
            }
            else
            {
                return this._document.Equals(invDest._document);
            }
		}

		public bool Delete()
		{
			if (this._inAssembly)
			{
				// After the delete, both references are cleared, so this wrapper cannot be used
				// again. A document wrapper cannot be deleted and reports false.
				this._occurence.Delete();
				this._occurence = null;
				this._document = null;
				return true;
			}
			else
			{
				return false;
			}
		}

		public string ReferencedConfigurationName
		{
			get
			{
				// A document wrapper has no occurrence and is treated as a non-member.
				if (this._inAssembly && this._occurence.IsiAssemblyMember == true)
				{
					System.Object objAssemblyComponentDef;
					Inventor.iAssemblyMember objiAsyMember = null;

					objAssemblyComponentDef = this._occurence.Definition;
					// Returns null when the definition is not an assembly definition. Otherwise it
					// returns the name of the iAssembly row in use.
					if (!(objAssemblyComponentDef is Inventor.AssemblyComponentDefinition)) return null;
					objiAsyMember = (objAssemblyComponentDef as Inventor.AssemblyComponentDefinition).iAssemblyMember;
					return objiAsyMember.Row.MemberName;
				}
				else
				{
					return "";
				}
			}
			set
			{
				// Null or empty names are ignored, and so are document wrappers. Otherwise the
				// occurrence switches to the named iAssembly row.
				if ((this._inAssembly) && !string.IsNullOrEmpty(value))
				{
					this._occurence.ChangeRowOfiAssemblyMember(value, null);
				}
			}
		}

		public override string ToString()
		{
			return "InvComponent : " + Name;
		}

		private void ChangeXYZ(CadVector srcVec, CadVector destVec, CadVector rotatorVec)
		{
			// The axis is the cross product of the current and target directions, and the angle is
			// the angle between them, so that turn carries srcVec onto destVec. Exactly opposite
			// vectors have a zero cross product and so no axis, and a half turn about rotatorVec
			// is used instead. The check is exact, so nearly opposite vectors take the general
			// path.
			CadVector axis = srcVec.CrossProduct(destVec);

			// 正反対を向いている場合
			if (srcVec.X == -destVec.X && srcVec.Y == -destVec.Y && srcVec.Z == -destVec.Z)
			{
				this.Rotate(this.Origin, rotatorVec, System.Math.PI);
			}
			else
			{
				double angle = srcVec.GetAngle(destVec);
				this.Rotate(this.Origin, axis, angle);
			}
		}

		public CadConst.ObjectType ObjectType
		{
			get
			{
                return CadConst.ObjectType.Component;
			}
		}

	}
}
