/*
 * A user control that wraps a WinForms ComboBox whose entries are ComboBoxGPItem objects, each
 * holding display text and an ID string. Wrapper methods add, insert and look up items by
 * position, by text or by ID. When a GpContextMenuStrip is passed in, opening the dropdown sets
 * CancelContextMenuClose. Closing the dropdown then closes that menu only if
 * ShouldCloseContextMenu is set and no selection was committed in between. The
 * _selectionHasChanged flag links the commit handler to the close handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Fenmelor.Forms.Controls
{
    public class ComboBoxGP : UserControl
    {
        // コントロールのサイズを調整するためのパラメーターを宣言する
        private float m_Factor; // 解像度により変化するパラメーター

        // ComboBoxコントロールのメンバ変数

        private GpContextMenuStrip _contextMenu;

        public ComboBoxGP(GpContextMenuStrip contextMenu)
        {
            // 解像度による拡大比率を求める
            m_Factor = ScalingFactor.GetScalingFactor();

            // 変更するプロパティ情報をあらかじめセットするための
            // 一時オブジェクト
            this.m_comboBox = new System.Windows.Forms.ComboBox();

            // Only the width is scaled, and it is truncated to an int: a factor of 1.5 gives 103,
            // so the outer control is 106 wide. Both heights stay fixed at 22 and 21.
            int cx = (int)(69 * this.m_Factor);
            // ComboBox以外の要素を含むコントロールのサイズ
            this.Size = new System.Drawing.Size(cx + 3, 22);
            // n_comboBox単体のサイズ
            this.m_comboBox.Size = new System.Drawing.Size(cx, 21);

            // マウスイベント
            InitializeComponent();
            // The handlers are attached after InitializeComponent. OnSelectionChanged raises this
            // control's SelectionChanged event, and the two dropdown handlers drive the
            // context-menu logic.
            this.m_comboBox.SelectionChangeCommitted += new System.EventHandler(OnSelectionChanged);
            this.m_comboBox.DropDown += new System.EventHandler(M_comboBox_DropDown);
            this.m_comboBox.DropDownClosed += new System.EventHandler(M_comboBox_DropDownClosed);

            CancelContextMenuClose = false;
            _selectionHasChanged = false;

            _contextMenu = contextMenu;
        }

        /// <summary>
        /// Set when a selection is committed, then read and cleared when the dropdown closes. It
        /// tells closing by picking an item apart from closing without a choice.
        /// </summary>
        private bool _selectionHasChanged { get; set; }

        /// <summary>
        /// Only read in this code and false by default; the owner sets it to ask that the menu
        /// close when the dropdown is dismissed without a selection.
        /// </summary>
        public bool ShouldCloseContextMenu { get; set; }

        /// <summary>
        /// True from dropdown open to dropdown close, but only when a context menu was supplied.
        /// </summary>
        public bool CancelContextMenuClose { get; set; }

        private void M_comboBox_DropDownClosed(object sender, EventArgs e)
        {
            CancelContextMenuClose = false;

            // For example, if the user opens the list and presses Escape with
            // ShouldCloseContextMenu true, no commit sets the flag and the menu is closed. This
            // relies on SelectionChangeCommitted running before DropDownClosed.
            if(_selectionHasChanged == false && ShouldCloseContextMenu == true && _contextMenu != null )
            {
                _contextMenu.Close();
            }

            // Cleared so the next dropdown starts without a stale commit.
            _selectionHasChanged = false;
        }

        private void M_comboBox_DropDown(object sender, EventArgs e)
        {
            // Without a menu the flag stays false.
            if( _contextMenu != null )
            {
                CancelContextMenuClose = true;
            }
        }
        /// <summary>
        /// Passes null, so every context-menu step is skipped.
        /// </summary>
        public ComboBoxGP() : this(null)
        {
        }

        /// <summary>
        /// The wrapper methods read entries with "as ComboBoxGPItem", so entries of another type
        /// added here read as null.
        /// </summary>
        public System.Windows.Forms.ComboBox m_comboBox;
        #region comboBox Events
        public class SelectionChangedEventArgs : EventArgs
        {
            public int SelectedIndex { get; set; }

            public string SelectedText { get; set; }
        }
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        private void OnSelectionChanged(object sender, System.EventArgs e)
        {
            _selectionHasChanged = true;

            // SelectedText receives the item's ID, not its display text.
            SelectionChangedEventArgs eventArgs = new SelectionChangedEventArgs()
            {
                SelectedIndex = SelectedIndex,
                SelectedText = SelectedItem.ID,
            };
            // The sender passed on is the inner ComboBox, not this control.
            SelectionChanged?.Invoke(sender, eventArgs);
        }

        #endregion
        #region プロパティ

        //comboBoxのプロパティを ComboBoxNet のプロパティとしてインターフェースする

        //コンボボックスの表示内容可変を指定する
        public bool FormattingEnabled
        {
            get
            {
                return this.m_comboBox.FormattingEnabled;
            }
            set
            {
                this.m_comboBox.FormattingEnabled = value;
            }
        }

        public int Count
        {
            get
            {
                return this.m_comboBox.Items.Count;
            }
        }

        public int SelectedIndex
        {
            get
            {
                return this.m_comboBox.SelectedIndex;
            }
            set
            {
                this.m_comboBox.SelectedIndex = value;
            }
        }
        public ComboBoxGPItem SelectedItem
        {
            get
            {
                // Null when nothing is selected or the entry is not a ComboBoxGPItem.
                return this.m_comboBox.SelectedItem as ComboBoxGPItem;
            }
            set
            {
                this.m_comboBox.SelectedItem = value;
            }
        }

        #endregion

        #region 1 操作系メソッド

        //
        //! @brief  項目追加 処理
        //!
        //! @param[in] str 表示用文字列
        //!
        //! @retval value  追加後要素数
        //!
        public int AddItem(string str)
        {
            // Items added without an ID get an empty ID.
            return AddItem(str, "");
        }

        public int AddItem(string str, string ID)
        {
            ComboBoxGPItem item = new ComboBoxGPItem(str, ID);
            this.m_comboBox.Items.Add(item);
            // Returns the count after adding, not the new index: the first item returns 1, while
            // its index is 0.
            return this.m_comboBox.Items.Count;
        }

        //
        //! @brief  全項目削除処理
        //!
        //!
        public void Clear()
        {
            this.m_comboBox.Items.Clear();
        }

        //
        //! @brief  挿入処理
        //!
        //!
        //! @param[in] index 挿入位置の基準となる 0 オリジンのインデックス
        //! @param[in] str   表示用文字列
        //!
        //! @retval value  true 成功
        //! @retval value  false 失敗
        //! @note  index 位置に string というデータを挿入する、
        //! index が範囲外の場合は false を返す
        public bool InsertItem(int index, string str)
        {
            return InsertItem(index, str, "");
        }

        /// <summary>
        /// Turns the collection's exceptions into false. With 3 items, index 3 appends, while index
        /// 4 or -1 returns false.
        /// </summary>
        public bool InsertItem(int index, string str, string ID)
        {
            bool retval = true;
            ComboBoxGPItem item = new ComboBoxGPItem(str, ID);
            try
            {
                this.m_comboBox.Items.Insert(index, item);
            }
            catch (ArgumentNullException e)
            {
                e.ToString();
                retval = false;
            }
            catch (ArgumentOutOfRangeException e)
            {
                e.ToString();
                retval = false;
            }
            return retval;
        }

        //
        //! @brief  指定項目へのインデックス取得メソッド
        //!
        //!
        //! @param[in] str 表示用文字列
        //!
        //! @retval value  項目へのインデックス
        //!
        public int IndexOf(string str)
        {
            // Compares each entry's display text with == and returns the first match, or -1 if
            // there is none.
            int loop = 0;
            int retval = -1;
            int count = this.m_comboBox.Items.Count;
            for (loop = 0; loop < count; loop++)
            {
                if (GetItem(loop).ToString() == str)
                {
                    retval = loop;
                    break;
                }
            }
            return retval;
        }

        //
        //! @brief  項目取得メソッド
        //!
        //!
        //! @param[in] index 0 オリジンのインデックス
        //!
        //! @retval value  項目
        //!
        public ComboBoxGPItem GetItem(int index)
        {
            ComboBoxGPItem retStr = null;
            // Only the upper bound is checked, so an index at or past Count yields null.
            if (this.m_comboBox.Items.Count > index)
            {
                retStr = this.m_comboBox.Items[index] as ComboBoxGPItem;
            }
            return retStr;
        }

        // 依存：GetItem()
        public string GetItemStr(int index)
        {
            ComboBoxGPItem Item = GetItem(index);
            if (Item != null) return Item.ToString();
            // An empty string stands for an out-of-range index.
            return "";
        }

        // 依存：GetItemByID()
        public string GetItemByIDStr(string ID)
        {
            ComboBoxGPItem Item = GetItemByID(ID);
            if (Item != null) return Item.ToString();
            return "";
        }

        // 依存：M_comboBox
        public ComboBoxGPItem GetItemByID(string ID)
        {
            // A linear search that returns the first item with an equal ID. Since the default ID
            // is empty, an empty ID matches the first item added without one.
            int Count = this.m_comboBox.Items.Count;
            for( int i = 0; i < Count; i++) {
                ComboBoxGPItem Item = this.m_comboBox.Items[i] as ComboBoxGPItem;
                if (Item.ID == ID) return Item;
            }
            return null;
        }

        // 依存：this.m_comboBox.Items
        public int GetIndexByID(string ID)
        {
            // Same search as GetItemByID, but it returns the position, or -1 if no ID matches.
            int Count = this.m_comboBox.Items.Count;
            for (int i = 0; i < Count; i++)
            {
                ComboBoxGPItem Item = this.m_comboBox.Items[i] as ComboBoxGPItem;
                if (Item.ID == ID) return i;
            }
            return -1;
        }


        public bool SetItemData(int index,string ID)
        {
            // An index at or past Count returns false. Otherwise the ID is replaced on the
            // existing item, and its display text is unchanged.
            if (this.m_comboBox.Items.Count <= index) return false;

            (this.m_comboBox.Items[index] as ComboBoxGPItem).ID = ID;

            return true;
        }
        public string GetItemData( int index )
        {
            // Returns an empty string when out of range, so a missing item looks the same as an
            // item whose ID is empty.
            string ID = "";
            if( this.m_comboBox.Items.Count > index )
            {
                ID = (this.m_comboBox.Items[index] as ComboBoxGPItem).ID;
            }
            return ID;
        }

        #endregion

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. The inner combo is a child in
            // Controls and is disposed by the base Control.Dispose.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.m_comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_comboBox.FormattingEnabled = true;
            this.m_comboBox.Location = new System.Drawing.Point(0, 0);
            this.m_comboBox.Name = "comboBox1";
            this.m_comboBox.TabIndex = 0;
            // 
            // ComboBoxNet1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.m_comboBox);
            this.Name = "ComboBoxNet1";
            this.ResumeLayout(false);
        }
        #endregion 
        #endregion
    }
}
