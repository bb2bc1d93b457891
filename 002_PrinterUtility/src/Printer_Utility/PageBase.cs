/*
 * Base UserControl for tabbed setting pages that passes its work to the pageCallBack array, one
 * entry per tab page, found by TabPageName. InitPage takes the parent form and its setting object
 * and clears the array, which must then be assigned before any method loops over it. The
 * parameterless LoadSetting fills every entry from setting.AppInfo and marks the page loaded, and
 * SaveSetting writes back only after that. The lookup helpers return the first matching entry's
 * handler, ListView, filter or flag, and show a localized error box with null or 0 when no entry
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Printer_Utility
{
  public class PageBase : UserControl, IPageControl  
  {
    // 設定保存時に
    // 初期化されていない画面の設定内容で上書きしないためのチェック用
    public bool IsLoad;

    public FormMain parentForm;
    public Setting setting;
    /// <summary>
    /// Each foreach below throws NullReferenceException while this is still null.
    /// </summary>
    public PageCallBackFunction[] pageCallBack = null;

    /// <summary>
    /// 初期化処理
    /// </summary>
    /// <param name="parent"></param>
    protected virtual void InitPage(FormMain parent)
    {
      parentForm = parent;
      setting = parent.setting;
      pageCallBack = null;

      // 設定保存時に
      // 初期化されていない画面の設定内容で上書きしないためのチェック用
      IsLoad = false;
    }

    /// <summary>
    /// Hides the tab control while visible pages get shorter scroll areas and hidden pages are
    /// removed, then shows it again.
    /// </summary>
    protected virtual void SetTabPageSize(TabControl tabControl)
    {
      tabControl.Visible = false;
      Size s;
      // Example: Size.Height 600 and SubWindowsHeight 200 give 402, so an AutoScrollMinSize of
      // (500, 900) becomes (500, 498).
      int height = Size.Height - parentForm.SubWindowsHeight + 2;
      foreach (PageCallBackFunction p in pageCallBack)
      {
        if (p.Visible)
        {
          int width;
          int newHeight;
          if (null != p.SplitUpDown)
          {
            s = p.SplitUpDown.Panel2.AutoScrollMinSize;
            // A zero width leaves that panel's scroll size unchanged.
            if (0 != s.Width)
            {
              width = s.Width;
              newHeight = s.Height - height;
              p.SplitUpDown.Panel2.AutoScrollMinSize = new Size(width, newHeight);
            }
          }
          if (null != p.SplitLeftRight)
          {
            s = p.SplitLeftRight.Panel2.AutoScrollMinSize;
            if (0 != s.Width)
            {
              width = s.Width;
              newHeight = s.Height - height;
              p.SplitLeftRight.Panel2.AutoScrollMinSize = new Size(width, newHeight);
            }
          }
        }
        else
        {
          // An entry that is not Visible has its TabControl taken out of the given tab control.
          tabControl.Controls.Remove(p.TabControl);
        }
      }
      tabControl.Visible = true;
    }

    /// <summary>
    /// Event handler that widens the drop-down to the widest item text in the combo box font; it
    /// never narrows it.
    /// </summary>
    protected virtual void SetComboBoxDropDownWidth(object sender, EventArgs e)
    {
      ComboBox comboBox = sender as ComboBox;
      int maxWidth = comboBox.DropDownWidth;
      foreach (object item in comboBox.Items)
      {
        // Example: DropDownWidth 120 and items measuring 90 and 150 pixels give 150.
        maxWidth = Math.Max(TextRenderer.MeasureText(item.ToString(), comboBox.Font).Width, maxWidth);
      }
      comboBox.DropDownWidth = maxWidth;
    }

    /// <summary>
    /// 画面初期化時の設定反映用
    /// </summary>
    public virtual void LoadSetting()
    {
      foreach (PageCallBackFunction pageCallBackFunc in pageCallBack)
      {
        try
        {
          // setting.AppInfo is passed by ref, so a callback can change it in place.
          pageCallBackFunc.LoadSetting(ref setting.AppInfo);
        }
        catch
        {
          // A failing entry shows the error box and the loop goes on with the next entry.
          MessageBox.Show(Common_Method.GetResourceString.GetString("MSG_NO_THIS_ITEM"),
                  Common_Method.GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }

      // 設定保存時に
      // 初期化されていない画面の設定内容で上書きしないためのチェック用
      IsLoad = true;
    }

    /// <summary>
    /// 画面初期化時の設定反映用
    /// </summary>
    /// <param name="paraValue">コレクション配列の要素</param>
    public virtual void LoadSetting(ref XML paraValue)
    {
      foreach (PageCallBackFunction p in pageCallBack)
      {
        try
        {
          p.LoadSetting(ref paraValue);
        }
        catch
        {
          MessageBox.Show(Common_Method.GetResourceString.GetString("MSG_NO_THIS_ITEM"), Common_Method.GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
    }

    /// <summary>
    /// 画面初期化時の設定反映用 
    /// </summary>
    /// <param name="tabPageName">TabPage名</param>
    /// <param name="paraValue">コレクション配列の要素</param>
    public virtual void LoadSetting(string tabPageName, ref XML paraValue)
    {
      foreach (PageCallBackFunction p in pageCallBack)
      {
        // Only the first entry with this name is loaded; with no match nothing happens and no
        // message is shown.
        if (p.TabPageName == tabPageName)
        {
          try
          {
            p.LoadSetting(ref paraValue);
          }
          catch
          {
            MessageBox.Show(Common_Method.GetResourceString.GetString("MSG_NO_THIS_ITEM"), Common_Method.GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          break;
        }
      }
    }

    /// <summary>
    /// 設定の保存
    /// </summary>
    public virtual void SaveSetting()
    {
      // 初期化されていない画面の設定内容で上書きしないためのチェック用
      if (IsLoad)
      {
        foreach (PageCallBackFunction pageCallBackFunc in pageCallBack)
        {
          try
          {
            pageCallBackFunc.SaveSetting();
          }
          catch
          {
            MessageBox.Show(Common_Method.GetResourceString.GetString("MSG_NO_THIS_ITEM"),
                    Common_Method.GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
    }

    /// <summary>
    /// PageCallBackFunctionを返します
    /// </summary>
    /// <param name="tabPageName"></param>
    protected virtual PageCallBackFunction GetPageCallBackFunction(string tabPageName)
    {
      foreach (PageCallBackFunction p in pageCallBack)
      {
        if (p.TabPageName == tabPageName)
        {
          try
          {
            return p;
          }
          catch
          {
            break;
          }
        }
      }
      MessageBox.Show(Common_Method.GetResourceString.GetString("MSG_NO_THIS_ITEM"),
              Common_Method.GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      return null;
    }

    /// <summary>
    /// Maps a ButtonType to the matching click handler of the first named entry whose switch
    /// returns a value.
    /// </summary>
    protected virtual EventHandler GetClickHandler(string tabPageName, ButtonType type)
    {
      foreach (PageCallBackFunction p in pageCallBack)
      {
        if (p.TabPageName == tabPageName)
        {
          try
          {
            // A type with no case here leaves the switch, and the loop goes on to later entries.
            switch (type)
            {
              case ButtonType.Send:
                return p.SendClick;
              case ButtonType.Get:
                return p.GetClick;
              case ButtonType.Stop:
                return p.StopClick;
              case ButtonType.Clear:
                return p.ClearClick;
              case ButtonType.Select:
                return p.SelectClick;
              case ButtonType.Convert:
                return p.ConvertClick;
              case ButtonType.Search:
                return p.SearchClick;
              case ButtonType.Init:
                return p.InitClick;
            }
          }
          catch
          {
            break;
          }
        }
      }
      MessageBox.Show(Common_Method.GetResourceString.GetString("MSG_NO_THIS_ITEM"),
              Common_Method.GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      return null;
    }

    /// <summary>
    /// When no handler is found, GetClickHandler has already shown the error box and nothing runs.
    /// </summary>
    protected virtual void RunClickHandler(string tabPageName, ButtonType type, object sender, EventArgs e)
    {
      EventHandler handler = GetClickHandler(tabPageName, type);
      if (null != handler)
      {
        handler(sender, e);
      }
    }

    /// <summary>
    /// ListView コンポーネントを返します
    /// </summary>
    /// <param name="tabPageName">対象ページ名</param>
    /// <returns></returns>
    protected virtual ListView GetListViewObject(string tabPageName)
    {
      foreach (PageCallBackFunction p in pageCallBack)
      {
        if (p.TabPageName == tabPageName)
        {
          try
          {
            return p.ListViewObj;
          }
          catch
          {
            break;
          }
        }
      }
      MessageBox.Show(Common_Method.GetResourceString.GetString("MSG_NO_THIS_ITEM"),
              Common_Method.GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      return null;
    }

    /// <summary>
    /// ListView コンポーネントを返します
    /// </summary>
    /// <param name="tabPageName">対象ページ名</param>
    /// <param name="filter">フィルタ</param>
    /// <returns></returns>
    protected virtual ListView GetListViewObject(string tabPageName, ref string filter)
    {
      // The filter argument is set only on a match; otherwise it keeps the caller's value.
      foreach (PageCallBackFunction p in pageCallBack)
      {
        if (p.TabPageName == tabPageName)
        {
          try
          {
            filter = p.Filter;
            return p.ListViewObj;
          }
          catch
          {
            break;
          }
        }
      }
      MessageBox.Show(Common_Method.GetResourceString.GetString("MSG_NO_THIS_ITEM"),
              Common_Method.GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      return null;
    }

    protected virtual uint GetContextMenuStripFlag(string tabPageName)
    {
      foreach (PageCallBackFunction p in pageCallBack)
      {
        if (p.TabPageName == tabPageName)
        {
          try
          {
            return p.ItemFlag;
          }
          catch
          {
            break;
          }
        }
      }
      MessageBox.Show(Common_Method.GetResourceString.GetString("MSG_NO_THIS_ITEM"),
              Common_Method.GetResourceString.GetString("MSG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      // Returned after the error box when no entry has the given name.
      return 0;
    }
  }
}
