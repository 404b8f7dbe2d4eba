/*
 * Restricts a text box to digits and backspace, allowing at most 9 characters, and blocks the
 * context menu, Ctrl+V and Shift+Insert so that text cannot be pasted in.
 */
using System.Windows.Forms;

namespace BelroRa
{
  public class tbxNumOnly : TextBox
  {
    private const Keys PASTE = Keys.Control | Keys.V;
    private int maxleng;      //입력 자릿수

    public tbxNumOnly()
    {
      ContextMenu = new ContextMenu(); // 우측 마우스 클리 비활성화 시키기
      KeyPress += new KeyPressEventHandler(tb_KeyPress);
      maxleng = 9;
    }

    private void tb_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Any non-digit except backspace (char 8) is marked handled and so is dropped.
      if (e.KeyChar < '0' || e.KeyChar > '9')
      {
        if (e.KeyChar != 8)    // backspace is let through
          e.Handled = true;
      }
      else
      {
        // A tenth digit is refused once Text holds maxleng characters.
        if (e.KeyChar != 8 && Text.Length >= maxleng)
        {
          e.Handled = true;
        }
      }
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // Paste를 금지 시켜본다.
      if ((keyData | PASTE) == PASTE || keyData == (Keys.Shift | Keys.Insert))
        return true;      // mark message as processed
      else
        return base.ProcessCmdKey(ref msg, keyData);
    }
  }
}
