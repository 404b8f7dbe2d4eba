/*
 * Builds a grid with a fixed size and a navy, bold, read-only header layout, plus optional link
 * and on/off checkbox columns, and adds rows of string values. SetupDataGridView must run first:
 * it sets the column count and titles, stores the event receiver and hooks the sort and click
 * handlers. SetupOnOfColumn inserts its checkbox column at index 0, which the sort handler,
 * SetOnOffValueAll and AddData all rely on. Clicks on the link column named "Edit" are passed to
 * the receiver as a row index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelroRa.DataGridView
{
  public class MiwsDataGridView : System.Windows.Forms.DataGridView
  {
    /// <summary>
    /// Kept from the constructor and applied only when SetupDataGridView sets Size.
    /// </summary>
    private int width;       // DataGridView Width
    private int height;      // DataGridView Height
    /// <summary>
    /// Assigned in SetupDataGridView; DataGridView_Click calls it, so clicks on the link column
    /// need Setup to have run first.
    /// </summary>
    private IfMiwsDataGridViewEvents eventReceiver;
    private Point gridLocation;

    public MiwsDataGridView(int pr_width, int pr_height)
    {
      width = pr_width;
      height = pr_height;
      // Default position (10, 50), used unless PointLocation is changed before SetupDataGridView.
      gridLocation.X = 10;
      gridLocation.Y = 50;
    }

    /// <summary>
    /// Only copied to Location inside SetupDataGridView, so a value set after that call does not
    /// move the grid until Setup runs again.
    /// </summary>
    public Point PointLocation
    {
      get { return gridLocation; }
      set { gridLocation = value; }
    }

    public void SetupDataGridView(IfMiwsDataGridViewEvents obj, int pr_columCount, string[] pr_titleHeader)
    {
      eventReceiver = obj;
      Rows.Clear();
      TabIndex = 0;                                                        //TAB KEY 순서 지정
      Name = "CarSaleList";                                                //Grid View Object name
      RowsDefaultCellStyle.BackColor = Color.White;                        //조회 후 백그라운드 컬러 Setting
      // Setting ColumnCount creates plain text columns; pr_titleHeader must have no more entries
      // than pr_columCount, or the naming loop below indexes past the columns.
      ColumnCount = pr_columCount;                                        //Table Column Count
      Location = gridLocation;
      Size = new System.Drawing.Size(width, height);  // Width, Height
      AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;          //자동 Column Size는 사용하지 않는다.
      AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;      //Cell size에 마출춰서
      ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      RowHeadersVisible = false;                                             //Row Header는 Visible false
      //Column Header Style Config
      ColumnHeadersDefaultCellStyle.BackColor = Color.Navy;
      ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
      ColumnHeadersDefaultCellStyle.Font =
          new Font(Font, FontStyle.Bold);
      ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
      //ColumnHeader Title Inserting
      for (int idx1 = 0; idx1 < pr_titleHeader.Length; idx1++)
        Columns[idx1].Name = pr_titleHeader[idx1];
      // Row Alternation to Color
      AlternatingRowsDefaultCellStyle.BackColor = Color.GreenYellow;
      MultiSelect = false;
      SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      AllowUserToAddRows = false;        //수동 Row 추가 없이 Adapter에 의해 이루어 지게 하다.
      AllowUserToDeleteRows = false; //수동 Row delete 없이 Adapter에 의해 이루어 지게 하다.
      ReadOnly = false;                    //읽기 전용이 아니게 한다.
      CellBorderStyle = DataGridViewCellBorderStyle.Sunken;          //Cell Border를 매몰하게 한다.
      AllowUserToOrderColumns = true;
      AllowUserToResizeColumns = true;
      //Column Cell Grid Read only
      for (int idx2 = 0; idx2 < ColumnCount; idx2++)
      {
        Columns[idx2].ReadOnly = true;
        Columns[idx2].DisplayIndex = idx2;  //순서 
      }
      //ColumnHeader Sort 기준 Mehod Bind
      this.SortCompare +=
          new DataGridViewSortCompareEventHandler(this.DataGridView_SortCompare);
      //Event Method for Point View
      this.CellContentClick +=
          new DataGridViewCellEventHandler(this.DataGridView_Click);
    }

    #region DataGridView의 Event생성하여 처리
    // Grid View Column Header Sort Event Method
    private void DataGridView_SortCompare(Object sender, DataGridViewSortCompareEventArgs e)
    {
      int colIdx = e.Column.Index;
      // Column 0 is the on/off checkbox when SetupOnOfColumn was used; true maps to "1", and false
      // or empty maps to "0", so checked rows sort after unchecked ones in ascending order.
      if (colIdx == 0)
      {
        string strobj_1 = "0";
        string strobj_2 = "0";
        if (Equals(e.CellValue1, true)) strobj_1 = "1";
        if (Equals(e.CellValue2, true)) strobj_2 = "1";
        e.SortResult = string.Compare(strobj_1, strobj_2);
      }
      else
      {
        // Other columns compare as text, so "10" sorts before "9" because '1' < '9'.
        string strobj_1 = Convert.ToString(e.CellValue1);
        string strobj_2 = Convert.ToString(e.CellValue2);
        e.SortResult = string.Compare(strobj_1, strobj_2);
      }
    }
    // For a Link Column: Grid View Column  Data Link Event Method
    private void DataGridView_Click(Object sender, DataGridViewCellEventArgs e)
    {
      System.Windows.Forms.DataGridView otherview = (System.Windows.Forms.DataGridView)sender;
      // Only the column named "Edit", which SetupLinkColumn creates, reaches the receiver;
      // RowIndex is -1 for a header click, so the check below skips it.
      if (otherview.Columns[e.ColumnIndex].Name == "Edit")
      {
        if (e.RowIndex >= 0)
        {
          eventReceiver.doLinkClickEvent(e.RowIndex);
        }
      }
    }
    #endregion
    #region DataGridView의 LinkColumn 만든다.
    public void SetupLinkColumn(string HeaderTitle, string linkword, Color LinkColor)
    {
      // Setup the LinkColumn
      System.Windows.Forms.DataGridViewLinkColumn lnkcoldr =
          new System.Windows.Forms.DataGridViewLinkColumn();
      lnkcoldr.HeaderText = HeaderTitle;
      lnkcoldr.Name = "Edit";
      //Add the column 
      Columns.Add(lnkcoldr);
      lnkcoldr.Text = linkword;
      lnkcoldr.LinkColor = LinkColor;
      // Each cell shows linkword as its link text instead of a per-row value.
      lnkcoldr.UseColumnTextForLinkValue = true;
      lnkcoldr.LinkBehavior = LinkBehavior.HoverUnderline;
      lnkcoldr.TrackVisitedState = true;
    }

    public void SetupOnOfColumn(string HeaderTitle)
    {
      // Setup the ChekBoxColumn
      System.Windows.Forms.DataGridViewCheckBoxColumn coldr =
          new System.Windows.Forms.DataGridViewCheckBoxColumn();
      coldr.HeaderText = HeaderTitle + "(On/Off)";
      coldr.Name = "On_OffChkbx";
      coldr.FlatStyle = FlatStyle.Standard;
      // Two states only, so cells hold true or false, matching the true test in the sort handler.
      coldr.ThreeState = false;
      coldr.CellTemplate = new DataGridViewCheckBoxCell();
      coldr.CellTemplate.Style.BackColor = Color.Beige; //DataGridView Default Original  Color with Beige Color
      coldr.SortMode = DataGridViewColumnSortMode.Automatic;
      // Inserting at 0 moves every earlier column one place to the right.
      Columns.Insert(0, coldr);
    }
    #endregion

    #region DataGridView Cell Checkbox OnOff 처리 및 Data Adding
    public void SetOnOffValueAll(bool onoff)
    {
      for (int idx = 0; idx < RowCount; idx++)
      {
        // Assumes the checkbox column sits at index 0; on any other column this writes the bool
        // into that column's cells.
        Rows[idx].Cells[0].Value = onoff;
      }
      return;
    }

    public void AddData(string[] rowValue)
    {
      int rownr = RowCount;
      int leng = rowValue.Length;
      // Count of leading columns left empty. With 5 columns and 3 values, same is 2, so values
      // fill columns 2 to 4 and columns 0 and 1, such as the checkbox, stay empty; rowValue must
      // not be longer than ColumnCount.
      int same = (ColumnCount - leng);
      if (leng == ColumnCount)
      { Rows.Add(rowValue); return; }
      // Users cannot add rows, so the new row's index equals rownr, the count taken before the
      // add.
      Rows.Add(1);
      for (int colIdx = same, valueIdx = 0; colIdx < ColumnCount; colIdx++, valueIdx++)
      {
        Rows[rownr].Cells[colIdx].Value = rowValue[valueIdx];
      }
      return;
    }
    #endregion

  }
}
