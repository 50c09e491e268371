using System;
using System.Collections.Generic;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;

namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmPerformanceGJbRw
    {
        /// <summary>
        /// 设计器代码：控件的创建、布局与事件绑定由 issue 12 补全
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #region 各分部使用的控件与字段

        private DevComponents.DotNetBar.Controls.CheckBoxX bj4OfNXo4R;
        private DevComponents.DotNetBar.Controls.CheckBoxX kbYLxkIrca;
        private DevComponents.DotNetBar.Controls.CheckBoxX TRrLg0tpun;
        private DevComponents.DotNetBar.Controls.CheckBoxX WBCOXfwJQc;
        private DevComponents.DotNetBar.Controls.ComboBoxEx PPJOyuiqsS;
        private DevComponents.DotNetBar.Controls.TextBoxX ArjsCuPNmp;
        private DevComponents.DotNetBar.Controls.TextBoxX NHvOoT5j9D;
        private DevComponents.DotNetBar.Controls.TextBoxX xOXONfYM3g;
        private DevComponents.DotNetBar.LabelX ao8OxOZ2ZR;
        private DevComponents.DotNetBar.LabelX bGSOaTWJEu;
        private DevComponents.DotNetBar.LabelX BUyLZj1PVx;
        private DevComponents.DotNetBar.LabelX c23s8WCCyf;
        private DevComponents.DotNetBar.LabelX CPHsFOx1vI;
        private DevComponents.DotNetBar.LabelX dJ5OwkkYFZ;
        private DevComponents.DotNetBar.LabelX dk9Og8kk54;
        private DevComponents.DotNetBar.LabelX evQOWqsVef;
        private DevComponents.DotNetBar.LabelX FBaOnDaVPU;
        private DevComponents.DotNetBar.LabelX fBfLfNlyLy;
        private DevComponents.DotNetBar.LabelX G3wLAyvOUn;
        private DevComponents.DotNetBar.LabelX gXAsUTiXR3;
        private DevComponents.DotNetBar.LabelX HD6OGrY3yQ;
        private DevComponents.DotNetBar.LabelX JHCO1WSW1b;
        private DevComponents.DotNetBar.LabelX JOoOkBy7FC;
        private DevComponents.DotNetBar.LabelX oCCODA1Y7t;
        private DevComponents.DotNetBar.LabelX OOLs4SfvLP;
        private DevComponents.DotNetBar.LabelX SuysqGPZR7;
        private DevComponents.DotNetBar.LabelX uj0LcXgySu;
        private DevComponents.DotNetBar.LabelX vbOLl5oeYi;
        private DevComponents.DotNetBar.LabelX viDOtR1deY;
        private DevComponents.DotNetBar.LabelX WrqO03bHbj;
        private bool elNKlfx8J0;
        private bool g1oLwapFW6;
        private bool ND1LtxDD7k;
        private bool qFFLJb2INM;
        private bool RblLiC20Wn;
        private bool yb4LUj34BK;
        private int E4pLh8R9SE;
        private int IhYK1hIP9w;
        private int JsKKHJyGLa;
        private int m3vLo5tDM2;
        private int QYGKnviTfd;
        private int rAxL03AkVN;
        private int tKkLrxG6YY;
        private int tQ8Lk8WvR0;
        private int UivLBpC1X1;
        private int Uq6Lv39hsO;
        private int woVLTo9SUb;
        private object SL2LRMayTP = new object();
        private object te6LyyVIdk = new object();
        private List<string> f9BLq8Juei;
        private List<string> s7RLenwkTt;
        private MsgBaseInventoryGJb anhLMoUaxf;
        private MsgBaseInventoryGJb hctL24xM52;
        private MsgBaseInventoryGJb NkVKd8fPUW;
        private MsgBaseWriteGJb RatLVmMZ0Z;
        private System.Windows.Forms.Panel v9xsBQ86dJ;
        private delegateEncapedTagGJbLog y7LLEU7Gwn;
        private delegateEncapedTagGJbOver DWuL3JcJTY;
        private int pVSKAjqOmS;
        private int S7ZKYubUy8;
        private int tXoLIdg1b6;
        private long C4YLNB1y8F;
        private long cr4LQda8FE;
        private long gDEKz1SDcF;
        private long gNQKxNt20C;
        private long mvNL4WseCm;
        private long PGqL8vVmnI;
        private long qySLWihZK4;
        private long sgmL7h3Fiq;
        private long svFLmRSmR4;
        private long xchLFDWJHW;
        private static EncapedLogBaseGJbInfo G0aLXBVeJK;
        private static object f3cKD4FX3e;
        private static object TN0L6n09Ae;
        private static object yQXKgSyBvo;
        private uint Uv0KuEnpmK;
        private ushort CJvLCfISb3;
        private ushort DYFLpsMh8w;

        #endregion

        #region 同一对象的其他名称

        /// <summary>
        /// 连接（同 m_curInventoryBuffer）
        /// </summary>
        private GClient AUbKf2Ukv7
        {
            get { return m_curInventoryBuffer; }
        }

        /// <summary>
        /// 组件容器（同 components）
        /// </summary>
        private System.ComponentModel.IContainer T96LKkHWXG
        {
            get { return components; }
        }

        #endregion

        #region 各分部调用、由 issue 12 实现的方法

        private void LoadRwTestParameter()
        {
        }

        private void StartStatistics()
        {
        }

        private void dkmK2BWTgb()
        {
        }

        #endregion
    }
}
