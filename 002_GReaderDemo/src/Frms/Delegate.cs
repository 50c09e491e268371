/*
 * Declares callback signatures: one hands over a multicast device entry with its grid row, one
 * debug text.
 */
using System.Windows.Forms;
using DrataVel.Reader.Api.Entity;

namespace DrataVel.Reader.Demo.Frms
{
    public delegate void AddDevice(GMulticast model, DataGridViewRow dgvr);

    /// <summary>
    /// 输出debug的日志方法
    /// </summary>
    /// <param name="msg"></param>
    public delegate void WriteDebug(string msg);
}
