/*
 * Puts a flags editor in a window that callers can show, move, resize, focus and close. Show
 * builds a new SimpleGridForm, a FlagsEditorView over its grid and a FlagsEditorController that
 * joins the view to the flags accessor, then fills the groups and displays the form. Size and
 * location changes of the form are passed on as BoundsChanged. Once the form is disposed, the
 * form-backed members do nothing or return defaults until Show runs again.
 */
using Fenmelor.Lingua;
using Fenmelor.Window;
using System.Collections.Generic;
using System.Drawing;
using System;
using System.Windows.Forms;
using FontAwesome.Sharp;

namespace Fenmelor.Forms.FlagsEditor
{
    [CppExport.Class(true, false, false, false, false, false, false)]
    public sealed class FlagsEditorWindow : IWindow
    {
        #region Construction

        /// <summary>
        /// Only stores the name and accessor; no form exists until Show is called.
        /// </summary>
        [CppExport.Member]
        public FlagsEditorWindow(string name, IFlagsAccessor flagsAccessor)
        {
            Name = name;
            _flagsAccessor = flagsAccessor;
        }

        #endregion Construction

        #region Event Handlers

        private void OnFormBoundsChanged(object sender, EventArgs args)
        {
            BoundsChanged?.Invoke(this, args);
        }

        /// <summary>
        /// Runs whether the form was closed or disposed through Dispose; unhooking and nulling the
        /// references makes the null-checked members treat the window as closed.
        /// </summary>
        private void OnFormDisposed(object sender, EventArgs args)
        {
            Form.Disposed -= OnFormDisposed;
            Form.SizeChanged -= OnFormBoundsChanged;
            Form.LocationChanged -= OnFormBoundsChanged;

            Controller.Dispose();
            View = null;
            Form = null;
            Controller = null;
        }

        #endregion Event Handlers

        #region IWindow  

        [CppExport.Member]
        public void Dispose()
        {
            // Disposing the form raises Disposed, so OnFormDisposed has normally released the
            // controller and nulled these before the next line; the null-conditional calls keep a
            // repeat Dispose, or one before Show, harmless.
            Form?.Dispose();
            Controller?.Dispose();
            View = null;

            Form = null;
            Controller = null;
        }

        [CppExport.Member]
        public void Close()
        {
            Form?.Close();
        }

        [CppExport.Member]
        public void Show()
        {
            Show(new Dictionary<string, string>());
        }

        [CppExport.Member]
        public void Show(IDictionary<string, string> parameters)
        {
            // Order matters: the view needs the form's grid, the controller needs the view, and
            // the icon takes its colour from the view.
            Form = new SimpleGridForm();

            View = new FlagsEditorView(Form.Grid);
            Controller = new FlagsEditorController(View, _flagsAccessor);

            Form.Icon = Icon.FromHandle(IconChar.Flag.ToBitmap(16, View.GroupNodeBackColor).GetHicon());
            Form.Disposed += OnFormDisposed;
            Form.SizeChanged += OnFormBoundsChanged;
            Form.LocationChanged += OnFormBoundsChanged;

            // The caption is looked up through LingNet by a numeric text id.
            Form.Text = LingNet.Instance.Txt(72810);

            // Groups are built before Form.Show so the grid is already filled when the form first
            // appears.
            Controller.BuildFlagGroups();

            Form.Show();
        }

        [CppExport.Member]
        public void SetFocus()
        {
            Form?.Focus();
        }

        [CppExport.Member]
        public void ResizeToOptimal()
        {
            Form?.ResizeToGrid();
        }

        [CppExport.Member]
        public bool Focus => Form?.Focused ?? false;

        [CppExport.Member]
        public event EventHandler BoundsChanged;

        [CppExport.Member]
        public Point Location
        {
            // With no form, the getters return an empty default and the setters do nothing.
            get => Form?.Location ?? default;
            set
            {
                if (Form != null)
                {
                    Form.Location = value;
                }
            }
        }

        [CppExport.Member]
        public Rectangle Bounds
        {
            get => Form?.Bounds ?? default;
            set
            {
                if (Form != null)
                {
                    Form.Bounds = value;
                }
            }
        }

        [CppExport.Member]
        public Size Size
        {
            get => Form?.Size ?? default;
            set
            {
                if (Form != null)
                {
                    Form.Size = value;
                }
            }
        }

        [CppExport.Member]
        public string Name
        {
            get => _name;
            set => _name = value;
        }

        #endregion IWindow 

        private FlagsEditorController Controller { get; set; }
        private FlagsEditorView View { get; set; }
        private SimpleGridForm Form { get; set; }

        private IFlagsAccessor _flagsAccessor;
        private string _name;        
    }
}
