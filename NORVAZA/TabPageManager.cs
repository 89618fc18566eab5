/*
 * Hides and restores tab pages by their index in the list the constructor copies from the
 * TabControl, so it must be built while every page is still shown. A request for the current state
 * does nothing.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace NORVAZA
{
    /// <summary>
    /// タブページの表示/非表示。index はデザイナーでの並び順で、再表示時はその順の位置に戻す。
    /// </summary>
    public class TabPageManager
    {
        private TabControl tab;
        private List<TabPage> pages;

        public TabPageManager(TabControl tabControl)
        {
            tab = tabControl;
            pages = new List<TabPage>();
            foreach (TabPage p in tab.TabPages) pages.Add(p);
        }

        public void ChangeTabPageVisible(int index, bool visible)
        {
            TabPage page = pages[index];
            if (visible == tab.TabPages.Contains(page)) return;
            if (!visible)
            {
                tab.TabPages.Remove(page);
                return;
            }
            // For example, with pages A, B, C, D and B hidden, showing D counts A and C, so D goes
            // back in at position 2.
            int pos = 0;
            for (int i = 0; i < index; i++)
            {
                if (tab.TabPages.Contains(pages[i])) pos++;
            }
            tab.TabPages.Insert(pos, page);
        }
    }
}
