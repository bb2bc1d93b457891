using System;
using System.Windows.Forms;

namespace Printer_Utility
{
    public class PageDownload : PageBase
    {
        public PageDownload(FormMain parent)
        {
            InitPage(parent);
            pageCallBack = new PageCallBackFunction[0];
        }

        public void AddFirmwareFile(string fileName)
        {
        }

        public void ChangeDownloadToMemory()
        {
        }

        public void ChangePage(int emulation)
        {
        }
    }
}
