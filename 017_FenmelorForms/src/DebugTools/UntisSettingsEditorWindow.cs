using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Fenmelor.Forms.DebugTools;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Services.Environment;
using Fenmelor.Window;

namespace Fenmelor.Forms.DebugTools
{
    /// <summary>
    /// Represents a floating window that allows editing debug settings.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public sealed class UntisSettingsEditorWindow : IWindow, IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UntisSettingsEditorWindow"/> class.
        /// </summary>
        /// <param name="windowParams">The window parameters.</param>
        [CppExport.Member]
        public UntisSettingsEditorWindow(UntisSettingsEditorWindowParams windowParams)
        {
            // Only the name and the accessor are kept here. The form and the controller are
            // created on each Show, so until then the geometry members below read as empty values
            // and ignore writes.
            Name = windowParams.Name;
            _settingsAccessor = windowParams.DebugSettingsAccessor;
        }

        /// <summary>
        /// Gets or sets the form associated with this instance of a debug window.
        /// </summary>
        /// <value>Type <see cref="UntisSettingsEditorForm"/>.</value>
        private UntisSettingsEditorForm Form { get; set; }

        /// <summary>
        /// Gets or sets the controller that is responsible for handling all mechanisms
        /// needed for changing debug settings in this instance of a debug window.
        /// </summary>
        private UntisSettingsEditorController Controller { get; set; }
        
        /// <summary>
        /// Determines whether the window is focused, or not.
        /// </summary>
        /// <value><c>true</c> if the window is focused; otherwise <c>false</c>.</value>
        [CppExport.Member]
        public bool Focus => (Form != null) ? Form.Focused : false;

        /// <summary>
        /// Gets or sets the window's/form's name.
        /// </summary>
        /// <value>Type <see cref="string"/>.</value>
        [CppExport.Member]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the current location of the window's/form's top left corner.
        /// </summary>
        /// <value>Type <see cref="Point"/>.</value>
        [CppExport.Member]
        public Point Location
        {
            // Form is null before Show and after the form closes. In that case the getter returns
            // an empty Point and the setter does nothing; Bounds and Size below behave the same
            // way.
            get => (Form != null) ? Form.Location : new Point();
            set
            {
                if (Form != null)
                {
                    Form.Location = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the bounds of this window/form.
        /// </summary>
        /// <value>Type <see cref="Rectangle"/>.</value>
        [CppExport.Member]
        public Rectangle Bounds
        {
            get => (Form != null) ? Form.Bounds : new Rectangle();
            set
            {
                if (Form != null)
                {
                    Form.Bounds = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the size of the window's/form's bounds.
        /// </summary>
        /// <value>Type <see cref="Size"/>.</value>
        [CppExport.Member]
        public Size Size
        {
            get => (Form != null) ? Form.Size : new Size();
            set
            {
                if (Form != null)
                {
                    Form.Size = value;
                }
            }
        }

        /// <summary>
        /// Occurs when the window has either been resized, or it has been
        /// moved to a new location.
        /// </summary>
        [CppExport.Member]
        public event EventHandler BoundsChanged;

        /// <summary>
        /// Closes the current instance of a form (think of window) and disposes the form.
        /// </summary>
        [CppExport.Member]
        public void Close()
        {
            // Closing raises FormClosed, which detaches the form and clears Form. A second Close
            // therefore does nothing.
            Form?.Close();
        }

        /// <summary>
        /// Disposes this instance of the debug window and all of its resources.
        /// </summary>
        [CppExport.Member]
        public void Dispose()
        {
            // Disposes only the held subscriptions. An open form stays open until Close is called.
            _subscriptions?.ForEach(s => s.Dispose());
        }

        /// <summary>
        /// Resizes the current instance of a debug editing window to its optimal size.
        /// </summary>
        [CppExport.Member]
        public void ResizeToOptimal()
        {
            Form?.ResizeToTreeView();
        }

        /// <summary>
        /// Sets the focus to this instance of the window/form.
        /// </summary>
        [CppExport.Member]
        public void SetFocus()
        {
            Form?.Focus();
        }

        /// <summary>
        /// Shows this window without parameters.
        /// </summary>
        [CppExport.Member]
        public void Show ()
        {
            // Passes an empty parameter set rather than null.
            Show(new Dictionary<String, String>());
        }

        /// <summary>
        /// Shows this window and passes it its parameters (should any exist).
        /// </summary>
        /// <param name="parameters">The window parameters.</param>
        [CppExport.Member]
        public void Show (IDictionary<string, string> parameters)
        {
            // Each call builds a fresh form and controller, both of which are released again when
            // that form closes.
            Form = new UntisSettingsEditorForm
            {
                Text = Name
            };
            Form.SizeChanged += Form_BoundsChanged;
            Form.LocationChanged += Form_BoundsChanged;
            Form.FormClosed += Form_FormClosed;

            // The controller subscribes to the combo's selection changes in its constructor, so it
            // must exist before Populate. Populate selects the first item, and the settings tree
            // is filled through that subscription.
            Controller = new UntisSettingsEditorController(Form, _settingsAccessor);
            Controller.Populate();

            // Shown last, so the form first appears with the combo and tree already filled.
            Form.Show();
        }

        /// <summary>
        /// Handles the event for when the form closes.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The <see cref="FormClosedEventArgs"/> instance
        /// containing the event data.</param>
        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A form replaced by a later Show only drops its own handlers.
            if (!ReferenceEquals(sender, Form))
            {
                var closedForm = (UntisSettingsEditorForm)sender;
                closedForm.SizeChanged -= Form_BoundsChanged;
                closedForm.LocationChanged -= Form_BoundsChanged;
                closedForm.FormClosed -= Form_FormClosed;
                return;
            }

            // After this, Focus returns false and the geometry members ignore writes until the
            // next Show.
            DetachForm();
        }

        /// <summary>
        /// Detaches handlers from the form in this instance of the window
        /// and releases the form and the controller.
        /// </summary>
        private void DetachForm()
        {
            // All three handlers are removed so the closed form keeps no reference back to this
            // window.
            Form.SizeChanged -= Form_BoundsChanged;
            Form.LocationChanged -= Form_BoundsChanged;
            Form.FormClosed -= Form_FormClosed;
            Form = null;

            Controller = null;
        }

        /// <summary>
        /// Handles the form's event for when the bounds of the form have changed.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The event data.</param>
        private void Form_BoundsChanged(object sender, EventArgs e)
        {
            // Size and location changes are both re-raised as this one event, with the window
            // rather than the form as sender.
            BoundsChanged?.Invoke(this, e);
        }

        /// <summary>
        /// A set of subscriptions to observables held by the current window. 
        /// </summary>
        private HashSet<IDisposable> _subscriptions = new HashSet<IDisposable>();

        /// <summary>
        /// Interface to access the settings, both global and user.
        /// </summary>
        private IDebugSettingsAccessor _settingsAccessor;
    }

    /// <summary>
    /// Read once by the window constructor. Changing Name here afterwards does not rename an
    /// existing window.
    /// </summary>
    [CppExport.Class(true, false, false, false, false, false, false)]
    public sealed class UntisSettingsEditorWindowParams
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>Type is <see cref="string"/>.</value>
        [CppExport.Member]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the user settings.
        /// </summary>
        /// <value>Type is <see cref="IDebugSettingsAccessor"/>.</value>
        [CppExport.Member]
        public IDebugSettingsAccessor DebugSettingsAccessor { get; set; }
    }
}
