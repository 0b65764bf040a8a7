/*
 * Provides a drag-drop canvas for timetable period fields that builds formatted TextBlocks and
 * copies their selection state into the field data reached through TTSettings.TTEditorData.
 * Left-button presses on the inner canvas are routed to OnCanvasMouseLeftButtonDown, while the
 * OnCanvasHandleMouseLeftButtonDown hook is overridden to do nothing.
 */
using Fenmelor.Model.Administration;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Fenmelor.Forms.Controls
{
    public class TimetableDragDropCanvas : DragDropCanvas
    {
        public TimetableDragDropCanvas()
        {
            // Forwards left-button presses on the inner canvas to OnCanvasMouseLeftButtonDown.
            _DragDropCanvas.MouseLeftButtonDown += M_DragDropCanvas_MouseLeftButtonDown;
        }

        private void M_DragDropCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            OnCanvasMouseLeftButtonDown(sender, e);
        }

        /// <summary>
        /// This property must be assigned before any selection change, because OnSelectionChanged
        /// dereferences it and its TTEditorData without a null check.
        /// </summary>
        public TimetablePeriodSettings TTSettings { get; set; }

        protected override void OnCanvasHandleMouseLeftButtonDown(object sender, MouseButtonEventArgs args)
        {
        }

        /// <summary>
        /// Only TextBlocks that map to a field are considered. The base notification runs only if
        /// at least one field's Selected value actually changed, so repeating the same selection
        /// raises nothing.
        /// </summary>
        protected override void OnSelectionChanged()
        {
            bool bSelectionChanged = false;
            foreach (TextBlock textBlock in Children.OfType<TextBlock>())
            {
                TimetablePeriodFieldData field = TTSettings.TTEditorData.GetField(textBlock);
                if (field != null)
                {
                    bool bIsSelected = isSelected(textBlock);
                    if (field.Selected != bIsSelected)
                    {
                        field.Selected = bIsSelected;
                        bSelectionChanged = true;
                    }
                }
            }

            if (bSelectionChanged)
            {
                base.OnSelectionChanged();
            }
        }

        /// <summary>
        /// Style is a bit set where 1 means bold, 2 italic, 4 underline and 8 strikethrough. For
        /// example, a Style of 5 gives bold, underlined text. The ID is stored in Uid, which is
        /// what identifies the block.
        /// </summary>
        public override UIElement AddTextBlock(double xTopLeft, double yTopLeft, string Text, string ID, bool bWrapping, string Fontname, int FontSize, int Style, Brush FontColor, Brush BackColor, int RotationAngle)
        {
            TextBlock newPTBox = new TextBlock();
            {
                newPTBox.SnapsToDevicePixels = SnapsToDevicePixels;
                newPTBox.Background = BackColor;
                newPTBox.Foreground = FontColor;
                newPTBox.Uid = ID;
                newPTBox.Text = Text;

                if (bWrapping)
                {
                    newPTBox.TextWrapping = TextWrapping.Wrap;
                }
                else
                {
                    newPTBox.TextWrapping = TextWrapping.NoWrap;
                }

                newPTBox.FontFamily = new FontFamily(Fontname);
                newPTBox.FontSize = FontSize;
                // Decorations are cleared first so that only the underline and strikethrough bits
                // decide the result.
                newPTBox.TextDecorations.Clear();

                if ((Style & 1) != 0)
                {
                    newPTBox.FontWeight = FontWeights.Bold;
                }
                if ((Style & 2) != 0)
                {
                    newPTBox.FontStyle = FontStyles.Italic;
                }
                if ((Style & 4) != 0)
                {
                    newPTBox.TextDecorations.Add(TextDecorations.Underline);
                }
                if ((Style & 8) != 0)
                {
                    newPTBox.TextDecorations.Add(TextDecorations.Strikethrough);
                }

                if (RotationAngle != 0)
                {
                    // The angle is negated because a WPF RotateTransform turns clockwise, so a
                    // positive RotationAngle turns the text counterclockwise around its top-left
                    // corner. As a render transform, it does not change layout.
                    RotateTransform Rotation = new RotateTransform(-RotationAngle);
                    newPTBox.RenderTransform = Rotation;
                }
            }

            // The block is added to the inner canvas before its position and z-order are set on
            // it.
            _DragDropCanvas.Children.Add(newPTBox);
            Canvas.SetLeft(newPTBox, xTopLeft);
            Canvas.SetTop(newPTBox, yTopLeft);
            SetZIndex(newPTBox);

            return newPTBox;
        }
    }
}
