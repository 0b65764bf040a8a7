/*
 * Each canvas event wired in the constructor is first raised to this panel's matching Preview
 * event and reaches the canvas's own handler only while e.Handled stays false, with the After
 * events raised around that. The handlers share the press state: a left press records the pressed
 * element and point, a mouse move past the system drag distance starts a blocking DoDragDrop, and
 * its finally block clears that state whatever the drop did. Selection is one list kept by clicks,
 * Delete and Remove, and ShowSelection repaints it through adorners, which exist only because the
 * canvas sits in an AdornerDecorator. The Add* methods all go through Place, which sets Uid,
 * position and z-index in one step.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

namespace Fenmelor.Forms.Controls
{
    /// <summary>
    /// A WinForms panel hosting a WPF canvas. Text blocks, images, lines and rectangles are placed
    /// on it by canvas coordinates and identified by their Uid. A click selects an element (Ctrl
    /// adds to the selection when HasMultiSelect is set), the selection is shown by a border and/or
    /// background colour, moved by the arrow keys and removed by Delete when allowed. Elements are
    /// dragged within the canvas or to another one; the drag data carries the source canvas under
    /// "DragDropCanvas", the element under "UIElement" and the dragged elements under
    /// "DragDropElements", and a DropPreviewAdorner follows the mouse over the target.
    /// </summary>
    public class DragDropCanvas : System.Windows.Forms.Panel
    {
        /// <summary>
        /// Hosts the WPF tree inside WinForms; SetCanvasSize sets its pixel size, which
        /// GetCanvasSize returns and the screen factor methods divide by the canvas size.
        /// </summary>
        protected ElementHost _host;
        /// <summary>
        /// The canvas all elements live on; it is wrapped in an AdornerDecorator so
        /// AdornerLayer.GetAdornerLayer finds a layer for it and its children.
        /// </summary>
        protected Canvas _DragDropCanvas;

        /// <summary>
        /// Z-indices that Place and SetZIndex(element) give each kind of element; nothing in this
        /// class assigns them, so all are 0 until a caller sets them.
        /// </summary>
        public int m_defaultZIndexImage;
        public int m_defaultZIndexLine;
        public int m_defaultZIndexPolyLine;
        public int m_defaultZIndexPolygon;
        public int m_defaultZIndexRectangle;
        public int m_defaultZIndexTextblock;

        /// <summary>
        /// The drop previews shown over this canvas, by the element they preview.
        /// </summary>
        public Dictionary<UIElement, DropPreviewAdorner> overlayElementMap = new Dictionary<UIElement, DropPreviewAdorner>();

        /// <summary>
        /// Elements a click treats like empty space: a left press on one clears the selection and
        /// cannot start a drag.
        /// </summary>
        private readonly HashSet<UIElement> _notSelectable = new HashSet<UIElement>();
        /// <summary>
        /// Elements no drag starts from and that drops leave out of the dragged list and of the
        /// moved selection; the arrow keys still move them.
        /// </summary>
        private readonly HashSet<UIElement> _notDraggable = new HashSet<UIElement>();
        private readonly HashSet<UIElement> _unaffectedBySnaplines = new HashSet<UIElement>();
        /// <summary>
        /// Set by a left press (null on empty space or a non-selectable element) and cleared on
        /// release, at drag start and by ClearDragDropData; a drag can only start while it is set.
        /// </summary>
        private UIElement _mouseDownElement;
        /// <summary>
        /// Canvas coordinates of the last left press; used for the drag distance, for the distance
        /// moved by a drop on this canvas, and read by the target canvas of a cross-canvas drop to
        /// keep the grab offset.
        /// </summary>
        private Point _mouseDownPosition;
        /// <summary>
        /// On the source canvas, the pressed element from drag start until the drag ends; on a
        /// target, the "UIElement" entry of the drag data at DragEnter.
        /// </summary>
        private UIElement _dragDropElement;
        /// <summary>
        /// True only while DoDragDrop runs in OnCanvasMouseMove; reset by ClearDragDropData in its
        /// finally block.
        /// </summary>
        private bool _isDragActive;
        /// <summary>
        /// Snapshot taken by InitCanvasChildrenEnumerator, so later changes to Children don't
        /// change what GetNextCanvasChild returns; _childrenIndex is the next position in it.
        /// </summary>
        private List<UIElement> _childrenToEnumerate = new List<UIElement>();
        private int _childrenIndex;

        /// <summary>
        /// Each Preview event is raised before the canvas's own handling; a subscriber that sets
        /// e.Handled skips it (for left button down the check is in
        /// OnCanvasHandleMouseLeftButtonDown).
        /// </summary>
        public event MouseButtonEventHandler PreviewMouseLeftButtonDown;
        public event MouseButtonEventHandler PreviewMouseLeftButtonUp;
        public event MouseButtonEventHandler PreviewMouseRightButtonDown;
        public event MouseButtonEventHandler PreviewMouseRightButtonUp;
        public event System.Windows.Input.MouseEventHandler PreviewMouseMove;
        public event System.Windows.DragEventHandler PreviewDragEnter;
        public event System.Windows.DragEventHandler PreviewDragLeave;
        public event System.Windows.DragEventHandler PreviewDragOver;
        public event System.Windows.DragEventHandler PreviewDrop;
        /// <summary>
        /// Raised from OnCanvasMouseLeftButtonUp, so only when no PreviewMouseLeftButtonUp
        /// subscriber handled the release.
        /// </summary>
        public event MouseButtonEventHandler AfterMouseLeftButtonUp;
        /// <summary>
        /// Raised after the canvas's own drag-enter handling even when e.Handled is set.
        /// </summary>
        public event System.Windows.DragEventHandler AfterPreviewDragEnter;
        /// <summary>
        /// Raised after the own drop handling even when e.Handled is set; for a drop from another
        /// canvas the drag data's "DragDropElements" already holds the copies.
        /// </summary>
        public event System.Windows.DragEventHandler AfterDrop;
        /// <summary>
        /// Raised first in OnCanvasKeyDown; setting e.Handled stops Delete and the arrow keys.
        /// </summary>
        public event System.Windows.Input.KeyEventHandler BeforePreviewKeyDown;
        /// <summary>
        /// Key up has no own handling; raising this event is all it does.
        /// </summary>
        public event System.Windows.Input.KeyEventHandler AfterPreviewKeyUp;
        /// <summary>
        /// Raised by left clicks that change or refresh the selection, by right clicks that change
        /// it and by Delete; Remove, ClearCanvas and arrow moves don't raise it.
        /// </summary>
        public event EventHandler<EventArgs> SelectionChanged;
        /// <summary>
        /// Forwarded from the ResizingAdorner that SetResizingAdorner creates, with the adorner's
        /// own sender and arguments.
        /// </summary>
        public event DragStartedEventHandler ResizeElementStarted;
        public event DragCompletedEventHandler ResizeElementCompleted;

        public DragDropCanvas()
        {
            // A transparent, not null, background makes empty areas hit-testable so presses and
            // drops there reach the canvas; Focusable lets a press give it keyboard focus for
            // Delete and arrows.
            _DragDropCanvas = new Canvas { AllowDrop = true, Background = Brushes.Transparent, Focusable = true };
            // Without the AdornerDecorator GetAdornerLayer returns null, and every ?. call on the
            // layer below would do nothing: no borders, previews or resize handles.
            _host = new ElementHost { Location = new System.Drawing.Point(0, 0), Child = new AdornerDecorator { Child = _DragDropCanvas } };
            Controls.Add(_host);
            // Lets the panel scroll when SetCanvasSize makes the host larger than the panel.
            AutoScroll = true;
            // Created once here and only changed in place afterwards, so a held reference to
            // Selection stays current.
            Selection = new List<UIElement>();
            // Dragging is on by default; the Has* options stay false, so multi-select, visible
            // selection, Delete and arrow moves are off until set.
            AllowDragStart = true;
            // Arrow keys move the selection one canvas unit per press unless changed.
            DeltaXArrowKey = 1;
            DeltaYArrowKey = 1;

            // Left button down goes through the virtual OnCanvasHandleMouseLeftButtonDown, which
            // makes the e.Handled check itself so a derived canvas can replace it.
            _DragDropCanvas.PreviewMouseLeftButtonDown += (s, e) => { PreviewMouseLeftButtonDown?.Invoke(s, e); OnCanvasHandleMouseLeftButtonDown(s, e); };
            _DragDropCanvas.PreviewMouseLeftButtonUp += (s, e) => { PreviewMouseLeftButtonUp?.Invoke(s, e); if (!e.Handled) OnCanvasMouseLeftButtonUp(s, e); };
            _DragDropCanvas.PreviewMouseRightButtonDown += (s, e) => { PreviewMouseRightButtonDown?.Invoke(s, e); if (!e.Handled) OnCanvasMouseRightButtonDown(s, e); };
            _DragDropCanvas.PreviewMouseRightButtonUp += (s, e) => { PreviewMouseRightButtonUp?.Invoke(s, e); if (!e.Handled) OnCanvasMouseRightButtonUp(s, e); };
            _DragDropCanvas.PreviewMouseMove += (s, e) => { PreviewMouseMove?.Invoke(s, e); if (!e.Handled) OnCanvasMouseMove(s, e); };
            // AfterPreviewDragEnter is raised whether or not the own handler ran.
            _DragDropCanvas.PreviewDragEnter += (s, e) => { PreviewDragEnter?.Invoke(s, e); if (!e.Handled) OnCanvasDragEnter(s, e); AfterPreviewDragEnter?.Invoke(s, e); };
            _DragDropCanvas.PreviewDragLeave += (s, e) => { PreviewDragLeave?.Invoke(s, e); if (!e.Handled) OnCanvasDragLeave(s, e); };
            _DragDropCanvas.PreviewDragOver += (s, e) => { PreviewDragOver?.Invoke(s, e); if (!e.Handled) OnCanvasDragOver(s, e); };
            // AfterDrop follows the own drop handling, so its subscribers see the moved elements
            // or the placed copies.
            _DragDropCanvas.PreviewDrop += (s, e) => { PreviewDrop?.Invoke(s, e); if (!e.Handled) OnCanvasDrop(s, e); AfterDrop?.Invoke(s, e); };
            // Subscribed directly; the handler raises BeforePreviewKeyDown itself before deciding
            // anything.
            _DragDropCanvas.PreviewKeyDown += OnCanvasKeyDown;
            _DragDropCanvas.PreviewKeyUp += (s, e) => AfterPreviewKeyUp?.Invoke(s, e);
        }

        #region Properties

        /// <summary>
        /// Elements in the order they were selected; code that changes the list directly must call
        /// ShowSelection to update borders and backgrounds.
        /// </summary>
        public List<UIElement> Selection { get; private set; }
        /// <summary>
        /// Children added here bypass Place, so they get no Uid, position or kind-based z-index.
        /// </summary>
        public UIElementCollection Children => _DragDropCanvas.Children;

        /// <summary>
        /// Read only when a mouse move decides whether to start a drag.
        /// </summary>
        public bool AllowDragStart { get; set; }
        /// <summary>
        /// Only text blocks get the selected or unselected background; other elements are left as
        /// they are.
        /// </summary>
        public bool HasBackgroundSelect { get; set; }
        /// <summary>
        /// Draws a SimpleBorderAdorner in BorderColorSelected around each selected element.
        /// </summary>
        public bool HasBorderSelect { get; set; }
        public bool HasDeletableItems { get; set; }
        /// <summary>
        /// With Ctrl held, a left press toggles the element in the selection instead of replacing
        /// it.
        /// </summary>
        public bool HasMultiSelect { get; set; }
        public bool HasSelectionMovedByArrowKeys { get; set; }
        public bool HasSnaplines { get; set; }
        /// <summary>
        /// Canvas units moved per arrow key press, in x and y.
        /// </summary>
        public double DeltaXArrowKey { get; set; }
        public double DeltaYArrowKey { get; set; }

        /// <summary>
        /// Used by ShowSelection for text blocks when HasBackgroundSelect is set; they overwrite
        /// each block's own Background.
        /// </summary>
        public System.Windows.Media.Color BackgroundColorSelected { get; set; }
        public System.Windows.Media.Color BackgroundColorUnselected { get; set; }
        public System.Windows.Media.Color BorderColorSelected { get; set; }
        public System.Windows.Media.Color BorderColorUnselected { get; set; }

        /// <summary>
        /// Anchors the hosted WPF part inside the panel.
        /// </summary>
        public System.Windows.Forms.AnchorStyles CanvasAnchor
        {
            get { return _host.Anchor; }
            set { _host.Anchor = value; }
        }

        /// <summary>
        /// Forwards to the WPF canvas; OnCanvasMouseLeftButtonDown only focuses the canvas while
        /// this is true.
        /// </summary>
        public bool Focusable
        {
            get { return _DragDropCanvas.Focusable; }
            set { _DragDropCanvas.Focusable = value; }
        }

        public bool SnapsToDevicePixels
        {
            get { return _DragDropCanvas.SnapsToDevicePixels; }
            set { _DragDropCanvas.SnapsToDevicePixels = value; }
        }

        /// <summary>
        /// Mirrors the panel's colour to the host and to the canvas, whose brush gets the same ARGB
        /// bytes as a WPF Color.
        /// </summary>
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            var c = BackColor;
            _host.BackColor = c;
            // A solid brush keeps the canvas hit-testable as the transparent one did, even for a
            // fully transparent colour, since the brush is not null.
            _DragDropCanvas.Background = new SolidColorBrush(System.Windows.Media.Color.FromArgb(c.A, c.R, c.G, c.B));
        }

        #endregion

        #region Static helpers

        /// <summary>
        /// Thin wrappers over the Canvas attached properties; GetLeft and GetTop give NaN for an
        /// element never positioned, e.g. one added through Add.
        /// </summary>
        public static double GetLeft(UIElement element) => Canvas.GetLeft(element);
        public static double GetTop(UIElement element) => Canvas.GetTop(element);
        public static void SetLeft(UIElement element, double value) => Canvas.SetLeft(element, value);
        public static void SetTop(UIElement element, double value) => Canvas.SetTop(element, value);

        /// <summary>
        /// Gives an element without a set width or height its measured size, and limits it to its
        /// parent's size.
        /// </summary>
        public static void EnforceSize(FrameworkElement element)
        {
            // Measuring with unlimited room gives the element's natural size in DesiredSize.
            element.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            // Only a width or height left unset (NaN) is filled in; explicit sizes are kept.
            if (double.IsNaN(element.Width))
                element.Width = element.DesiredSize.Width;
            if (double.IsNaN(element.Height))
                element.Height = element.DesiredSize.Height;
            // A parent's ActualWidth and ActualHeight are 0 before its first layout, so the limit
            // is only applied once it has been laid out.
            var parent = element.Parent as FrameworkElement;
            if (parent != null && parent.ActualWidth > 0 && parent.ActualHeight > 0)
            {
                element.MaxWidth = parent.ActualWidth;
                element.MaxHeight = parent.ActualHeight;
            }
        }

        /// <summary>
        /// The height of one line of the text block's text.
        /// </summary>
        public static double GetTextblockLineHeight(TextBlock textBlock)
        {
            // An explicit LineHeight wins; otherwise the font's line spacing in em times the font
            // size, e.g. 1.2 × 12 = 14.4.
            if (!double.IsNaN(textBlock.LineHeight))
                return textBlock.LineHeight;
            return textBlock.FontFamily.LineSpacing * textBlock.FontSize;
        }

        /// <summary>
        /// The height the text block's text needs at its width, without its padding.
        /// </summary>
        public static double GetTextblockHeight(TextBlock textBlock)
        {
            // Text width is the block's width minus left and right padding, e.g. 100 − 5 − 5 = 90;
            // an unset width gives unlimited width, so nothing wraps.
            var width = double.IsNaN(textBlock.Width) ? double.PositiveInfinity : textBlock.Width - textBlock.Padding.Left - textBlock.Padding.Right;
            // Measures a separate block with the same text and font settings, so the original's
            // layout and padding play no part.
            var probe = new TextBlock
            {
                Text = textBlock.Text, FontFamily = textBlock.FontFamily, FontSize = textBlock.FontSize, FontStyle = textBlock.FontStyle,
                FontWeight = textBlock.FontWeight, TextWrapping = textBlock.TextWrapping, LineHeight = textBlock.LineHeight
            };
            // Max(0, ...) keeps the width from going negative when padding exceeds the width,
            // since a WPF Size rejects negative values.
            probe.Measure(new Size(Math.Max(0, width), double.PositiveInfinity));
            return probe.DesiredSize.Height;
        }

        /// <summary>
        /// Centres the text vertically in the text block's height by its top padding.
        /// </summary>
        public static void CenterTextBlockVertical(TextBlock textBlock)
        {
            // Example: Height 40 and a text height of 16 give a top padding of 12; an unset
            // height, or text taller than the block, gives 0.
            var padding = textBlock.Padding;
            var free = double.IsNaN(textBlock.Height) ? 0 : textBlock.Height - GetTextblockHeight(textBlock);
            // Left and right padding stay and the bottom padding becomes 0; because
            // GetTextblockHeight leaves padding out, a second call gives the same result.
            textBlock.Padding = new Thickness(padding.Left, Math.Max(0, free / 2), padding.Right, 0);
        }

        /// <summary>
        /// A WPF image of the bitmap, written in the given format.
        /// </summary>
        public static System.Windows.Controls.Image CreateCanvasImage(System.Drawing.Image bitmap, ImageFormat format)
        {
            // The bitmap is encoded into memory in the given format and decoded again by WPF.
            var stream = new MemoryStream();
            bitmap.Save(stream, format);
            // Rewinds the stream; the decoder would otherwise start reading at its end.
            stream.Position = 0;
            var source = new BitmapImage();
            source.BeginInit();
            // OnLoad decodes the whole image during EndInit, so the image no longer reads from the
            // stream later.
            source.CacheOption = BitmapCacheOption.OnLoad;
            source.StreamSource = stream;
            source.EndInit();
            // The WPF image takes the bitmap's pixel size as its size; Stretch.Fill scales the
            // picture when Width or Height change later.
            return new System.Windows.Controls.Image { Source = source, Width = bitmap.Width, Height = bitmap.Height, Stretch = Stretch.Fill };
        }

        #endregion

        #region Canvas content

        /// <summary>
        /// The canvas gets the size in WPF units and the host the same numbers in pixels; the
        /// factor methods compare the two after layout.
        /// </summary>
        public void SetCanvasSize(int width, int height)
        {
            _DragDropCanvas.Width = width;
            _DragDropCanvas.Height = height;
            _host.Size = new System.Drawing.Size(width, height);
        }

        public System.Drawing.Size GetCanvasSize() => _host.Size;

        /// <summary>
        /// Host pixels per canvas unit, or 1 before the canvas has been laid out, e.g. host 300 and
        /// canvas 200 give 1.5.
        /// </summary>
        public double FactorXCanvasToScreen() => _DragDropCanvas.ActualWidth > 0 ? _host.Width / _DragDropCanvas.ActualWidth : 1;
        public double FactorYCanvasToScreen() => _DragDropCanvas.ActualHeight > 0 ? _host.Height / _DragDropCanvas.ActualHeight : 1;

        /// <summary>
        /// Adds without Uid, position or z-index; the Add* methods use Place instead.
        /// </summary>
        public void Add(UIElement element) => Children.Add(element);
        public bool Contains(UIElement element) => Children.Contains(element);

        /// <summary>
        /// A null element is ignored. Adorners are removed first, while the element is still in the
        /// tree where GetAdornerLayer can find its layer.
        /// </summary>
        public void Remove(UIElement element)
        {
            if (element == null)
                return;
            RemoveAdorners(element);
            Selection.Remove(element);
            Children.Remove(element);
        }

        /// <summary>
        /// Clears drag state and drop previews first, then each child's adorners before the
        /// children go; the flag sets are emptied as well, and SelectionChanged is not raised.
        /// </summary>
        public void ClearCanvas()
        {
            ClearDragDropData();
            foreach (UIElement element in Children)
                RemoveAdorners(element);
            Children.Clear();
            Selection.Clear();
            _notSelectable.Clear();
            _notDraggable.Clear();
            _unaffectedBySnaplines.Clear();
        }

        /// <summary>
        /// The first child in child order with exactly this Uid, or null.
        /// </summary>
        public UIElement GetElement(string id) => Children.OfType<UIElement>().FirstOrDefault(e => e.Uid == id);

        /// <summary>
        /// Starts an enumeration of the children whose Uid starts with ID and, if given, whose type
        /// is named ElementType.
        /// </summary>
        public void InitCanvasChildrenEnumerator(string ID, string ElementType = null)
        {
            // A null ID acts as the empty prefix and matches every child; ElementType is compared
            // with the type's short name, so "TextBlock" matches TextBlock only, not a subclass.
            _childrenToEnumerate = Children.OfType<UIElement>()
                .Where(e => e.Uid.StartsWith(ID ?? "") && (ElementType == null || e.GetType().Name == ElementType)).ToList();
            _childrenIndex = 0;
        }

        /// <summary>
        /// Each call returns the next match and advances; null once all matches were returned.
        /// </summary>
        public UIElement GetNextCanvasChild() => _childrenIndex < _childrenToEnumerate.Count ? _childrenToEnumerate[_childrenIndex++] : null;

        /// <summary>
        /// Shared by the Add* methods: a null id keeps the element's Uid, then the element is
        /// added, positioned at (x, y) and given the z-index.
        /// </summary>
        private UIElement Place(UIElement element, double x, double y, string id, int zIndex)
        {
            if (id != null)
                element.Uid = id;
            Children.Add(element);
            Canvas.SetLeft(element, x);
            Canvas.SetTop(element, y);
            Panel.SetZIndex(element, zIndex);
            return element;
        }

        /// <summary>
        /// Keeps the block's own Uid and places it at the text block z-index.
        /// </summary>
        public UIElement AddTextBlock(double x, double y, TextBlock textBlock) => Place(textBlock, x, y, null, m_defaultZIndexTextblock);

        /// <summary>
        /// Style is a bit set: 1 bold, 2 italic, so 3 gives bold italic. The block is turned
        /// RotationAngle degrees counter-clockwise about its top-left corner, because a positive
        /// WPF RotateTransform turns clockwise.
        /// </summary>
        public virtual UIElement AddTextBlock(double xTopLeft, double yTopLeft, string Text, string ID, bool bWrapping, string Fontname, int FontSize, int Style, Brush FontColor, Brush BackColor, int RotationAngle)
        {
            var textBlock = new TextBlock
            {
                Text = Text, FontFamily = new FontFamily(Fontname), FontSize = FontSize, Foreground = FontColor, Background = BackColor,
                TextWrapping = bWrapping ? TextWrapping.Wrap : TextWrapping.NoWrap,
                FontWeight = (Style & 1) != 0 ? FontWeights.Bold : FontWeights.Normal,
                FontStyle = (Style & 2) != 0 ? FontStyles.Italic : FontStyles.Normal,
                RenderTransform = new RotateTransform(-RotationAngle)
            };
            return Place(textBlock, xTopLeft, yTopLeft, ID, m_defaultZIndexTextblock);
        }

        public UIElement AddImage(double x, double y, string ID, System.Windows.Controls.Image image) => Place(image, x, y, ID, m_defaultZIndexImage);

        /// <summary>
        /// Sets the image's size first, then places it like AddImage.
        /// </summary>
        public UIElement AddImage(double x, double y, double width, double height, string ID, System.Windows.Controls.Image image)
        {
            image.Width = width;
            image.Height = height;
            return AddImage(x, y, ID, image);
        }

        /// <summary>
        /// The line's points are already canvas coordinates, so it is placed at (0, 0); its Left
        /// and Top then hold only the offset a drag or arrow key adds.
        /// </summary>
        public UIElement AddLine(double x1, double y1, double x2, double y2, string ID, Brush stroke)
        {
            var line = new Line { X1 = x1, Y1 = y1, X2 = x2, Y2 = y2, Stroke = stroke, StrokeThickness = 1 };
            return Place(line, 0, 0, ID, m_defaultZIndexLine);
        }

        public UIElement AddRect(double x, double y, double width, double height, string ID, int strokeThickness, Brush stroke, Brush fill)
        {
            // A null fill gives an outline only.
            var rectangle = new System.Windows.Shapes.Rectangle { Width = width, Height = height, StrokeThickness = strokeThickness, Stroke = stroke, Fill = fill };
            return Place(rectangle, x, y, ID, m_defaultZIndexRectangle);
        }

        /// <summary>
        /// Puts the element on the default z-order of its kind.
        /// </summary>
        public void SetZIndex(UIElement element)
        {
            // Chosen by the first matching type test; any element that is not a text block, image,
            // line, polyline or polygon, a rectangle included, gets the rectangle z-index.
            int zIndex = element is TextBlock ? m_defaultZIndexTextblock
                : element is System.Windows.Controls.Image ? m_defaultZIndexImage
                : element is Line ? m_defaultZIndexLine
                : element is Polyline ? m_defaultZIndexPolyLine
                : element is Polygon ? m_defaultZIndexPolygon
                : m_defaultZIndexRectangle;
            SetZIndex(element, zIndex);
        }

        public void SetZIndex(UIElement element, int zIndex) => Panel.SetZIndex(element, zIndex);

        /// <summary>
        /// Sets ignore repeats, so calling these twice with the same value changes nothing.
        /// </summary>
        public void SetSelectable(UIElement element, bool bSelectable)
        {
            if (bSelectable) _notSelectable.Remove(element); else _notSelectable.Add(element);
        }

        public void SetDraggable(UIElement element, bool bDraggable)
        {
            if (bDraggable) _notDraggable.Remove(element); else _notDraggable.Add(element);
        }

        public void SetElementUnaffectedBySnaplines(UIElement element) => _unaffectedBySnaplines.Add(element);

        #endregion

        #region Adorners and selection

        /// <summary>
        /// An element outside the AdornerDecorator has no layer; the empty array then makes the
        /// loop do nothing.
        /// </summary>
        private void RemoveAdorners(UIElement element)
        {
            var layer = AdornerLayer.GetAdornerLayer(element);
            foreach (var adorner in layer?.GetAdorners(element) ?? new Adorner[0])
                layer.Remove(adorner);
        }

        /// <summary>
        /// Matches the exact type, not subclasses, and gives the first such adorner, or null when
        /// there is no layer or none matches.
        /// </summary>
        public Adorner GetAdorner(UIElement element, Type adornerType)
        {
            return AdornerLayer.GetAdornerLayer(element)?.GetAdorners(element)?.FirstOrDefault(a => a.GetType() == adornerType);
        }

        public ResizingAdorner SetResizingAdorner(UIElement element, ResizingAdorner.ResizeAdornerThumbPosition positions)
        {
            // Resize callbacks are forwarded to this canvas's events; without an adorner layer the
            // adorner is still returned but not shown.
            var adorner = new ResizingAdorner(element, positions);
            adorner.ResizeStarted = (s, e) => ResizeElementStarted?.Invoke(s, e);
            adorner.ResizeCompleted = (s, e) => ResizeElementCompleted?.Invoke(s, e);
            AdornerLayer.GetAdornerLayer(element)?.Add(adorner);
            return adorner;
        }

        public bool isSelected(UIElement element) => Selection.Contains(element);

        /// <summary>
        /// Shows the selected elements with the selected border and background colours and the
        /// others with the unselected ones.
        /// </summary>
        public void ShowSelection()
        {
            // Every child is refreshed, not only changed ones, so changes made directly on
            // Selection are picked up too.
            foreach (UIElement element in Children)
            {
                bool bSelected = isSelected(element);
                // An existing border is removed before one may be added again, so repeated calls
                // don't stack borders; only the first SimpleBorderAdorner found is removed each
                // time.
                var border = GetAdorner(element, typeof(SimpleBorderAdorner));
                if (border != null)
                    AdornerLayer.GetAdornerLayer(element).Remove(border);
                if (HasBorderSelect && bSelected)
                    AdornerLayer.GetAdornerLayer(element)?.Add(new SimpleBorderAdorner(element, BorderColorSelected));
                var textBlock = element as TextBlock;
                // With HasBackgroundSelect, every text block's Background is overwritten, selected
                // or not.
                if (HasBackgroundSelect && textBlock != null)
                    textBlock.Background = new SolidColorBrush(bSelected ? BackgroundColorSelected : BackgroundColorUnselected);
            }
        }

        /// <summary>
        /// Virtual so a derived canvas can react before or instead of raising SelectionChanged.
        /// </summary>
        protected virtual void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The direct child of the canvas under the mouse, or null.
        /// </summary>
        private UIElement GetChildAt(Point position)
        {
            // InputHitTest returns the deepest visual hit, e.g. a part inside a child, and skips
            // elements that are not hit-test visible; walking up stops at the first direct child
            // of the canvas, and a hit on the empty canvas walks past it to null.
            var hit = _DragDropCanvas.InputHitTest(position) as DependencyObject;
            while (hit != null && !(hit is UIElement && Children.Contains((UIElement)hit)))
                hit = VisualTreeHelper.GetParent(hit);
            return hit as UIElement;
        }

        #endregion

        #region Mouse, keyboard, drag and drop

        /// <summary>
        /// The canvas's own click handling after the PreviewMouseLeftButtonDown subscribers; a
        /// derived canvas may do it elsewhere.
        /// </summary>
        protected virtual void OnCanvasHandleMouseLeftButtonDown(object sender, MouseButtonEventArgs args)
        {
            // Runs the base click handling only if no PreviewMouseLeftButtonDown subscriber
            // handled the press.
            if (!args.Handled)
                OnCanvasMouseLeftButtonDown(sender, args);
        }

        public void OnCanvasMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Focus brings key events, Delete and arrows, to this canvas.
            if (Focusable)
                _DragDropCanvas.Focus();
            // Stored before the hit test, for the drag distance and the drop offsets later.
            _mouseDownPosition = e.GetPosition(_DragDropCanvas);
            var element = GetChildAt(_mouseDownPosition);
            if (element != null && _notSelectable.Contains(element))
                element = null;
            _mouseDownElement = element;

            if (element == null)
            {
                // A press on empty space with nothing selected changes nothing and raises no
                // SelectionChanged.
                if (Selection.Count == 0)
                    return;
                Selection.Clear();
            }
            else if (HasMultiSelect && (Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) != 0)
            {
                // Ctrl toggles: Remove returns false when the element was not selected, and it is
                // then added.
                if (!Selection.Remove(element))
                    Selection.Add(element);
            }
            else if (!isSelected(element))
            {
                // An unselected element replaces the selection; pressing an already selected one
                // without Ctrl keeps the whole selection, so a drag can carry all of it.
                Selection.Clear();
                Selection.Add(element);
            }
            // Runs for every case that got here, including a press on an already selected element
            // that changed nothing.
            ShowSelection();
            OnSelectionChanged();
        }

        public void OnCanvasMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Clearing it stops a later move from starting a drag from this press.
            _mouseDownElement = null;
            AfterMouseLeftButtonUp?.Invoke(sender, e);
        }

        public void OnCanvasMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            var element = GetChildAt(e.GetPosition(_DragDropCanvas));
            // A right press selects an unselected element alone; on a selected element it keeps
            // the whole selection, and on empty space nothing changes, unlike a left press.
            if (element != null && !_notSelectable.Contains(element) && !isSelected(element))
            {
                Selection.Clear();
                Selection.Add(element);
                ShowSelection();
                OnSelectionChanged();
            }
        }

        /// <summary>
        /// Opens the panel's context menu at the mouse for the selection the button down made; the
        /// hosted WPF canvas takes the mouse, so WinForms would not open it by itself.
        /// </summary>
        public void OnCanvasMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (ContextMenuStrip == null)
                return;
            // Control.MousePosition is in screen coordinates, which is what Show expects; marking
            // the release handled ends its routing.
            ContextMenuStrip.Show(System.Windows.Forms.Control.MousePosition);
            e.Handled = true;
        }

        /// <summary>
        /// Starts dragging the element under the mouse once the mouse has moved far enough with the
        /// left button down.
        /// </summary>
        public void OnCanvasMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // No drag without the left button, a recorded press on a selectable element and
            // AllowDragStart, or when the pressed element is non-draggable.
            if (e.LeftButton != MouseButtonState.Pressed || _mouseDownElement == null || !AllowDragStart || _notDraggable.Contains(_mouseDownElement))
                return;
            var delta = e.GetPosition(_DragDropCanvas) - _mouseDownPosition;
            // The drag starts once either axis reaches the system minimum distance, e.g. with a
            // minimum of 4, a move of (3, 5) starts it and (3, 3) does not.
            if (Math.Abs(delta.X) < SystemParameters.MinimumHorizontalDragDistance && Math.Abs(delta.Y) < SystemParameters.MinimumVerticalDragDistance)
                return;

            var data = new DataObject();
            // Custom format names carry the source canvas, the pressed element and the dragged
            // list, which OnCanvasDragEnter and OnCanvasDrop read back.
            data.SetData("DragDropCanvas", this);
            data.SetData("UIElement", _mouseDownElement);
            // A selected element drags the draggable part of the selection; an unselected one,
            // e.g. just taken out of it by a Ctrl press, drags alone.
            data.SetData("DragDropElements", isSelected(_mouseDownElement)
                ? Selection.Where(el => !_notDraggable.Contains(el)).ToList() : new List<UIElement> { _mouseDownElement });
            // The pressed element moves to _dragDropElement and _mouseDownElement is cleared, so
            // the same press cannot start a second drag.
            _isDragActive = true;
            _dragDropElement = _mouseDownElement;
            _mouseDownElement = null;
            try
            {
                // DoDragDrop blocks until the drop or cancel; drag enter, over, leave and drop on
                // this and other canvases run inside it. The returned effect is not used.
                System.Windows.DragDrop.DoDragDrop(_DragDropCanvas, data, DragDropEffects.Move | DragDropEffects.Copy);
            }
            finally
            {
                // The finally clears press, drag and preview state even when a drop handler
                // throws.
                ClearDragDropData();
            }
        }

        public bool IsDragActive() => _isDragActive;

        /// <summary>
        /// The element being dragged over or from this canvas.
        /// </summary>
        public UIElement GetDragDropElement() => _dragDropElement;

        public void CreateDragPreviewAdorner(UIElement element)
        {
            // Text blocks and images are previewed by a 0.7-opacity copy; other elements are
            // passed as they are.
            UIElement preview = element;
            var textBlock = element as TextBlock;
            var image = element as System.Windows.Controls.Image;
            if (textBlock != null)
                preview = new TextBlock { Text = textBlock.Text, FontFamily = textBlock.FontFamily, FontSize = textBlock.FontSize, FontWeight = textBlock.FontWeight, Width = textBlock.Width, Height = textBlock.Height, Background = textBlock.Background, Opacity = 0.7 };
            else if (image != null)
                preview = new System.Windows.Controls.Image { Source = image.Source, Width = image.Width, Height = image.Height, Opacity = 0.7 };

            // The preview starts at the element's own position on its canvas and is stored under
            // the original element.
            var adorner = new DropPreviewAdorner(preview, _DragDropCanvas, new Point(GetLeft(element), GetTop(element)), false);
            AdornerLayer.GetAdornerLayer(_DragDropCanvas)?.Add(adorner);
            overlayElementMap[element] = adorner;
        }

        public void OnCanvasDragEnter(object sender, System.Windows.DragEventArgs e)
        {
            // Drags without a "UIElement" entry set it to null and get no preview.
            _dragDropElement = e.Data.GetData("UIElement") as UIElement;
            // At most one preview, for the pressed element, even when several elements are
            // dragged; an existing preview blocks another.
            if (_dragDropElement != null && overlayElementMap.Count == 0)
                CreateDragPreviewAdorner(_dragDropElement);
        }

        public void OnCanvasDragOver(object sender, System.Windows.DragEventArgs e)
        {
            // Every preview gets the mouse position in this canvas's coordinates.
            var position = e.GetPosition(_DragDropCanvas);
            foreach (var adorner in overlayElementMap.Values)
                adorner.UpdatePosition(position.X, position.Y);
        }

        public void OnCanvasDragLeave(object sender, System.Windows.DragEventArgs e)
        {
            // Leaving the canvas removes its previews; DragEnter makes a new one on return.
            RemoveDropPreviews();
        }

        /// <summary>
        /// A drop of this canvas's own element moves the selection by the distance dragged. A drop
        /// from another canvas places copies of its dragged text blocks where they were let go, and
        /// the drag data's "DragDropElements" then holds the copies.
        /// </summary>
        public void OnCanvasDrop(object sender, System.Windows.DragEventArgs e)
        {
            var source = e.Data.GetData("DragDropCanvas") as DragDropCanvas;
            var elements = e.Data.GetData("DragDropElements") as List<UIElement>;
            // A drop from another canvas places copies; the originals stay on the source.
            if (source != null && source != this && elements != null)
            {
                var position = e.GetPosition(_DragDropCanvas);
                var dropped = new List<UIElement>();
                foreach (var element in elements)
                {
                    var copy = CopyElement(element);
                    // Non-text elements give no copy and are skipped.
                    if (copy == null)
                        continue;
                    // Each copy keeps the grab offset and the original's Uid: a source press at
                    // (50, 30) on an element at (40, 20) is offset (10, 10), so a drop at (200,
                    // 100) places the copy at (190, 90).
                    Place(copy, position.X - (source._mouseDownPosition.X - GetLeft(element)), position.Y - (source._mouseDownPosition.Y - GetTop(element)), element.Uid, 0);
                    // Place gave z-index 0; this sets the text block z-index.
                    SetZIndex(copy);
                    dropped.Add(copy);
                }
                e.Data.SetData("DragDropElements", dropped);
            }
            if (source == this)
            {
                // A drop on the source canvas moves the draggable selected elements by the
                // press-to-drop distance, e.g. press (50, 30) and drop (80, 45) move each by (30,
                // 15).
                var delta = e.GetPosition(_DragDropCanvas) - _mouseDownPosition;
                foreach (var element in Selection.Where(el => !_notDraggable.Contains(el)))
                {
                    SetLeft(element, GetLeft(element) + delta.X);
                    SetTop(element, GetTop(element) + delta.Y);
                }
            }
            // Previews go in both cases; the source's own state is reset by its finally block.
            RemoveDropPreviews();
        }

        /// <summary>
        /// A new text block like the element, or null for other kinds.
        /// </summary>
        private static UIElement CopyElement(UIElement element)
        {
            // Copies the text, font, size, background and alignment into a new block; Uid,
            // position and z-index are left to the caller.
            var textBlock = element as TextBlock;
            if (textBlock != null)
                return new TextBlock
                {
                    Text = textBlock.Text, FontFamily = textBlock.FontFamily, FontSize = textBlock.FontSize, FontWeight = textBlock.FontWeight, FontStyle = textBlock.FontStyle,
                    Width = textBlock.Width, Height = textBlock.Height, Background = textBlock.Background, TextAlignment = textBlock.TextAlignment
                };
            return null;
        }

        private void RemoveDropPreviews()
        {
            // Without a layer nothing can be removed, but the map is emptied anyway.
            var layer = AdornerLayer.GetAdornerLayer(_DragDropCanvas);
            foreach (var adorner in overlayElementMap.Values)
                layer?.Remove(adorner);
            overlayElementMap.Clear();
        }

        public void ClearDragDropData()
        {
            // Used after a drag and by ClearCanvas, and callable from outside to drop all press
            // and drag state.
            RemoveDropPreviews();
            _dragDropElement = null;
            _mouseDownElement = null;
            _isDragActive = false;
        }

        /// <summary>
        /// Delete removes the selection when HasDeletableItems is set; the arrow keys move it by
        /// DeltaXArrowKey and DeltaYArrowKey when HasSelectionMovedByArrowKeys is set.
        /// </summary>
        private void OnCanvasKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            BeforePreviewKeyDown?.Invoke(sender, e);
            // A handled key or an empty selection stops here and the key passes on untouched.
            if (e.Handled || Selection.Count == 0)
                return;

            if (e.Key == Key.Delete && HasDeletableItems)
            {
                // Iterates a copy because Remove takes each element out of Selection.
                foreach (var element in Selection.ToList())
                    Remove(element);
                // The selection is now empty; SelectionChanged is raised once for all removed
                // elements.
                OnSelectionChanged();
                e.Handled = true;
                return;
            }

            if (!HasSelectionMovedByArrowKeys)
                return;
            // Left and Right give −DeltaXArrowKey and +DeltaXArrowKey, Up and Down the same on y;
            // any other key leaves both 0 and returns unhandled.
            double dx = e.Key == Key.Left ? -DeltaXArrowKey : e.Key == Key.Right ? DeltaXArrowKey : 0;
            double dy = e.Key == Key.Up ? -DeltaYArrowKey : e.Key == Key.Down ? DeltaYArrowKey : 0;
            if (dx == 0 && dy == 0)
                return;
            // Moves every selected element, draggable or not; an element whose Left or Top is
            // unset stays NaN.
            foreach (var element in Selection)
            {
                SetLeft(element, GetLeft(element) + dx);
                SetTop(element, GetTop(element) + dy);
            }
            // Marking the key handled stops it from being processed further.
            e.Handled = true;
        }

        #endregion
    }
}
