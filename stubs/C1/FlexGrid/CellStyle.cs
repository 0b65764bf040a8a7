// Stand-in for ComponentOne FlexGrid for WinForms (C1.Win.C1FlexGrid): cell styles.
// A style holds only the values set on it and takes every other value from the style it is based on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public class CellBorder
    {
        private readonly CellStyle _owner;
        internal Color? _color;
        internal int? _width;
        internal BorderDirEnum? _direction;

        internal CellBorder(CellStyle owner) { _owner = owner; }

        public Color Color { get { return _color ?? (_owner.BaseStyle != null ? _owner.BaseStyle.Border.Color : SystemColors.ControlDark); } set { _color = value; } }
        public int Width { get { return _width ?? (_owner.BaseStyle != null ? _owner.BaseStyle.Border.Width : 1); } set { _width = value; } }
        public BorderDirEnum Direction { get { return _direction ?? (_owner.BaseStyle != null ? _owner.BaseStyle.Border.Direction : BorderDirEnum.Both); } set { _direction = value; } }
    }

    public class CellStyle
    {
        private Color? _backColor, _foreColor;
        private Font _font;
        private TextAlignEnum? _textAlign;
        private ImageAlignEnum? _imageAlign;
        private DisplayEnum? _display;
        private Type _dataType;
        private Control _editor;
        private object _userData;
        private string _format;

        internal CellStyle(string name, CellStyle baseStyle)
        {
            Name = name;
            BaseStyle = baseStyle;
            Border = new CellBorder(this);
        }

        public string Name { get; private set; }
        internal CellStyle BaseStyle { get; set; }
        /// <summary>Font used when no style in the chain sets one (the grid's font).</summary>
        internal Func<Font> DefaultFont { get; set; }

        public CellBorder Border { get; private set; }
        public Color BackColor { get { return _backColor ?? (BaseStyle != null ? BaseStyle.BackColor : SystemColors.Window); } set { _backColor = value; } }
        public Color ForeColor { get { return _foreColor ?? (BaseStyle != null ? BaseStyle.ForeColor : SystemColors.WindowText); } set { _foreColor = value; } }
        public Font Font
        {
            get { return _font ?? (BaseStyle != null ? BaseStyle.Font : (DefaultFont != null ? DefaultFont() : Control.DefaultFont)); }
            set { _font = value; }
        }
        public TextAlignEnum TextAlign { get { return _textAlign ?? (BaseStyle != null ? BaseStyle.TextAlign : TextAlignEnum.GeneralCenter); } set { _textAlign = value; } }
        public ImageAlignEnum ImageAlign { get { return _imageAlign ?? (BaseStyle != null ? BaseStyle.ImageAlign : ImageAlignEnum.LeftCenter); } set { _imageAlign = value; } }
        public DisplayEnum Display { get { return _display ?? (BaseStyle != null ? BaseStyle.Display : DisplayEnum.Overlay); } set { _display = value; } }
        public Type DataType { get { return _dataType ?? BaseStyle?.DataType; } set { _dataType = value; } }
        public Control Editor { get { return _editor ?? BaseStyle?.Editor; } set { _editor = value; } }
        public object UserData { get { return _userData; } set { _userData = value; } }
        internal string Format { get { return _format ?? BaseStyle?.Format; } set { _format = value; } }
        internal bool HasOwnBackColor => _backColor.HasValue;

        /// <summary>A copy of this style with every effective value set on the copy itself.</summary>
        public CellStyle Clone()
        {
            var s = new CellStyle(Name, null);
            s.CopyFrom(this);
            return s;
        }

        /// <summary>Copies the values set on src itself; the rest still comes from the base style.</summary>
        internal void CopyOwnFrom(CellStyle src)
        {
            _backColor = src._backColor; _foreColor = src._foreColor; _font = src._font;
            _textAlign = src._textAlign; _imageAlign = src._imageAlign; _display = src._display;
            _dataType = src._dataType; _editor = src._editor; _userData = src._userData; _format = src._format;
            Border._color = src.Border._color; Border._width = src.Border._width; Border._direction = src.Border._direction;
        }

        internal void CopyFrom(CellStyle src)
        {
            _backColor = src.BackColor; _foreColor = src.ForeColor; _font = src.Font;
            _textAlign = src.TextAlign; _imageAlign = src.ImageAlign; _display = src.Display;
            _dataType = src.DataType; _editor = src.Editor; _userData = src.UserData; _format = src.Format;
            Border._color = src.Border.Color; Border._width = src.Border.Width; Border._direction = src.Border.Direction;
        }
    }

    public class CellStyleCollection : IEnumerable
    {
        private readonly Dictionary<string, CellStyle> _styles = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);

        internal CellStyleCollection(Func<Font> gridFont)
        {
            // Builds only six named styles. The library also predefines others, such as Frozen,
            // NewRow, Search, Subtotal0 to Subtotal5 and GrandTotal. For those names the
            // this[name] indexer gives null in this stub.
            Normal = new CellStyle("Normal", null) { DefaultFont = gridFont };
            Normal.Border.Color = Color.FromArgb(200, 200, 200);
            Alternate = Add("Alternate", Normal);
            Fixed = Add("Fixed", Normal);
            Fixed.BackColor = SystemColors.Control;
            Fixed.Border.Color = SystemColors.ControlDark;
            Highlight = Add("Highlight", Normal);
            Highlight.BackColor = SystemColors.Highlight;
            Highlight.ForeColor = SystemColors.HighlightText;
            Focus = Add("Focus", Normal);
            EmptyArea = Add("EmptyArea", Normal);
            EmptyArea.BackColor = SystemColors.AppWorkspace;
            _styles["Normal"] = Normal;
        }

        public CellStyle Normal { get; private set; }
        public CellStyle Alternate { get; private set; }
        public CellStyle Fixed { get; private set; }
        public CellStyle Highlight { get; private set; }
        public CellStyle Focus { get; private set; }
        public CellStyle EmptyArea { get; private set; }

        /// <summary>The style of that name, or null when there is none.</summary>
        public CellStyle this[string name] { get { CellStyle s; return name != null && _styles.TryGetValue(name, out s) ? s : null; } }

        /// <summary>Adds (or replaces) a style based on Normal.</summary>
        public CellStyle Add(string name) { return Add(name, Normal); }

        /// <summary>Adds (or replaces) a style starting with basedOn's values; like basedOn, it takes unset values from basedOn's own base.</summary>
        public CellStyle Add(string name, CellStyle basedOn)
        {
            CellStyle s;
            if (basedOn == null || basedOn == Normal)
                s = new CellStyle(name, Normal);
            else
            {
                s = new CellStyle(name, basedOn.BaseStyle ?? Normal);
                s.CopyOwnFrom(basedOn);
            }
            _styles[name] = s;
            return s;
        }

        public IEnumerator GetEnumerator() { return _styles.Values.GetEnumerator(); }
    }
}
