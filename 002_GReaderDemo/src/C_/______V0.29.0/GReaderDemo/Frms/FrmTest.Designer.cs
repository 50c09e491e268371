using System;
using System.Threading;
using DrataVel.Reader.Api.DAL;

namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmTest
    {
        /// <summary>
        /// 设计器代码：控件的创建、布局与事件绑定由 issue 13 补全
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #region 各分部使用的控件与字段

        private DevComponents.DotNetBar.ButtonX AB5YGg7akF;
        private DevComponents.DotNetBar.Controls.CheckBoxX qX7YOdW3nC;
        private DevComponents.DotNetBar.Controls.ComboBoxEx FwWdie9El0;
        private DevComponents.DotNetBar.Controls.ComboBoxEx gkLucUsC61;
        private DevComponents.DotNetBar.Controls.ComboBoxEx iD6YVNELXD;
        private DevComponents.DotNetBar.Controls.ComboBoxEx pr4dMvQvj5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx PXgdFYPkxs;
        private DevComponents.DotNetBar.Controls.ComboBoxEx qdeuS6gM9I;
        private DevComponents.DotNetBar.Controls.ComboBoxEx qmLdBWXe7R;
        private DevComponents.DotNetBar.Controls.ComboBoxEx vKOdKvpkbK;
        private DevComponents.DotNetBar.Controls.ComboBoxEx x0Ku6Vu7Cr;
        private DevComponents.DotNetBar.Controls.ComboBoxEx xfcdR8xEYa;
        private DevComponents.DotNetBar.Controls.ComboBoxEx xqyubnPlfa;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ys6utlhn3B;
        private DevComponents.DotNetBar.Controls.TextBoxX DU3YpjM57s;
        private DevComponents.DotNetBar.LabelX ec7uImXu7L;
        private DevComponents.DotNetBar.LabelX eWhYsPU3EF;
        private DevComponents.DotNetBar.LabelX H9odqaWOh7;
        private DevComponents.DotNetBar.LabelX jtLlDpxLNO;
        private DevComponents.DotNetBar.LabelX LhTumLj1Xw;
        private DevComponents.DotNetBar.LabelX OvqdHQL6r7;
        private DevComponents.DotNetBar.LabelX qWCl5ffeTF;
        private DevComponents.DotNetBar.LabelX S63YBQpRGq;
        private DevComponents.DotNetBar.LabelX sACdf9T0pb;
        private DevComponents.DotNetBar.LabelX SmVuLrI22C;
        private DevComponents.DotNetBar.LabelX sr4uKPqnLK;
        private DevComponents.DotNetBar.LabelX Ue7YyK7qt7;
        private DevComponents.DotNetBar.LabelX vdel1XghWv;
        private DevComponents.DotNetBar.LabelX WHUlz9mttl;
        private DevComponents.DotNetBar.LabelX wMhdnkHSuo;
        private DevComponents.DotNetBar.LabelX yUUYqeRqwK;
        private System.Windows.Forms.TrackBar paAud7ibkA;
        private bool mbtest;
        private int atZuNHHc0k;
        private int kpguUAfupm;
        private int mTesTimes;
        private object JogueIxaLT = new object();
        private object syncRoot = new object();
        private int V8yu8y9PMp;
        private delegateEncapedTagEpcLog SEkuFY4L9r;
        private delegateEncapedTagEpcOver hDFuwMvkWQ;
        private WaitCallback jr9PzDX1Yb;

        #endregion

        #region 同一对象的其他名称

        /// <summary>
        /// 连接（同 mClient）
        /// </summary>
        private GClient JlOuyg9f07
        {
            get { return mClient; }
        }

        /// <summary>
        /// 组件容器（同 components）
        /// </summary>
        private System.ComponentModel.IContainer LuqukB8yh2
        {
            get { return components; }
        }

        #endregion

        #region 各分部调用、由 issue 13 实现的方法

        private void BandIndexCallFreq()
        {
        }

        private void ChipTestFinished()
        {
        }

        private void FipflStF1I(object sender, EventArgs e)
        {
        }

        private void SetText(string text)
        {
            WriteChipTestDebugMsg(text);
        }

        private void updatePAValue()
        {
        }

        private void RunTestingAuto(object state)
        {
        }

        #endregion
    }
}
