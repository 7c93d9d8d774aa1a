/*
 * Wraps a named model view, keeping its name and the transform read from the view's Xform when it
 * is constructed.
 */
namespace Ralvador.Tech.MW
{
	using System;
	using SldWorks;


	class SwModelView : BraraTiaModelView
	{
		private ModelView _view = null;
		private ModelDoc2 _mDoc = null;

		private string _name = "";
		private CadTransform _mat = null;

		public SwModelView(ModelView modelView, string viewName, ModelDoc2 modelDoc)
		{
			if (modelView==null) throw new ArgumentNullException("modelView");
			if (modelDoc==null) throw new ArgumentNullException("modelDoc");
			_view = modelView;
			_name = viewName;
			_mDoc = modelDoc;
			// The transform is read only here, so later changes to the view do not show in
			// Transform.
			double[] matValues = (double[])_view.Xform;
			_mat = SwUty.XformToMat(matValues);
		}

		public string Name
		{
			get { return _name; }
		}

		public CadTransform Transform
		{
			get	{ return _mat; }
		}

		/// <summary>
		/// Deletes the named view from the document and drops both references; a second call
		/// returns at once because _mDoc is then null.
		/// </summary>
		public void Delete()
		{
			if (_mDoc==null) return;
			_mDoc.DeleteNamedView(_name);
			_view = null;
			_mDoc = null;
		}
	}
}
