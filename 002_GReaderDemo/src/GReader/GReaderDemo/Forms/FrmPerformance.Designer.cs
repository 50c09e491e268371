using System;
using System.Collections.Generic;
using DevComponents.DotNetBar.Charts;
using DrataVel.Reader.Api.DAL;
using DrataVel.Reader.Api.Protocol.Gx;

namespace DrataVel.Reader.Demo.Frms
{
    partial class FrmPerformance
    {
        /// <summary>
        /// 设计器代码：控件的创建、布局与事件绑定由 issue 12 补全
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #region 各分部使用的控件与字段

        private DevComponents.DotNetBar.ButtonX btnAntPerfRssiStart;
        private DevComponents.DotNetBar.ButtonX btnAntPerfStart;
        private DevComponents.DotNetBar.ButtonX btnTagPerfStart;
        private DevComponents.DotNetBar.Charts.ChartControl chartPanelAnalysis;
        private DevComponents.DotNetBar.Charts.ChartControl chartPanelAntPerfRssi;
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesAntPerfRssiMaxRssi;
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesAntPerfRssiMaxRssiPerf;
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesAvgRssi;
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesMaxRssi;
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesMaxRssiPerf;
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesMinRssi;
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesTagPerfMaxRssi;
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesTagPerfProgress;
        private DevComponents.DotNetBar.Charts.ChartSeries chartSeriesTagPerfRssi;
        private DevComponents.DotNetBar.Charts.ChartXy chartXYAnalysis;
        private DevComponents.DotNetBar.Charts.ChartXy chartXYAntPerfRssi;
        private DevComponents.DotNetBar.Controls.CheckBoxX SwitchBtnIsShowAntPerfRssiPointLabel;
        private DevComponents.DotNetBar.Controls.CheckBoxX SwitchBtnIsShowPointLabel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx nudRegionAntPerfNum;
        private DevComponents.DotNetBar.Controls.ComboBoxEx nudRegionAntPerfRssiNum;
        private DevComponents.DotNetBar.LabelX lablTextAntPerfRange;
        private DevComponents.DotNetBar.LabelX lablTextAntPerfRssiRange;
        private bool G0PENKMhDY;
        private bool isRegionAntStarted;
        private int JjqEBWDFZd;
        private int JynEWTgpUf;
        private int mPerfRegionAntDetectBondPort;
        private int mPerfRssiRegionAntDetectBondPort;
        private object m_evnGetTags = new object();
        private DevComponents.DotNetBar.Controls.RangeSlider rangeAntPerfRssi;
        private DevComponents.DotNetBar.Controls.RangeSlider rangeElement3;
        private DevComponents.DotNetBar.LabelItem labelItemDemoConnState;
        private DevComponents.DotNetBar.Metro.MetroStatusBar metroStatusBar;
        private Dictionary<double, SeriesPoint> mRssiDetectInfo;
        private MsgBaseGetCapabilities uLsEk45OWW;
        private short rssiOffsetAdd;
        private short TXnEEEL1Ct;
        private uint maskRegionAntPerfNum;
        private uint maskRegionAntPerfRssiNum;
        private EncapedLogBaseEpcInfo tagEpcLogBaseEpcInfo;
        private EncapedLogBase6bInfo tagEpcLogBase6bInfo;
        private EncapedLogBaseGbInfo tagEpcLogBaseGbInfo;
        private double Qi4EVI68c5;
        private double J08EhquBk4;
        private static object Si0E6Fa5sa;
        private static object Wn4EX5oGOa;
        private static object maBEJAO3AX;
        private static object zOwE2PlmCc;

        #endregion

        #region 读写器事件的委托

        private delegateEncapedTagEpcLog OnEncapedTagEpcLogHandler;
        private delegateEncapedTagEpcOver delegateEncapedTagEpcOverHandler;
        private delegateEncapedTag6bLog OnEncapedTag6bLogHandler;
        private delegateEncapedTag6bOver delegateEncapedTag6bOverHandler;
        private delegateEncapedTagGbLog OnEncapedTagGbLogHandler;
        private delegateEncapedTagGbOver delegateEncapedTagGbOverHandler;
        private delegateEncapedRssiLog OnEncapedTestRssiLogHandler;
        private delegateEncapedRssiOver OnEncapedTestRssiOverHandler;
        private delegateTcpDisconnected delegateTcpDisconnectedErrorHandler;

        #endregion

        #region 同一对象的其他名称

        /// <summary>
        /// 组件容器（同 components）
        /// </summary>
        private System.ComponentModel.IContainer TSwEZYgNma
        {
            get { return components; }
        }

        /// <summary>
        /// 天线性能测试的天线（同 maskRegionAntPerfNum）
        /// </summary>
        private uint XUSE0XiuXJ
        {
            get { return maskRegionAntPerfNum; }
        }

        /// <summary>
        /// 天线 RSSI 测试的天线（同 maskRegionAntPerfRssiNum）
        /// </summary>
        private uint EOYEoydR3K
        {
            get { return maskRegionAntPerfRssiNum; }
        }

        #endregion

        #region 各分部调用、由 issue 12 实现的方法

        private void InitSearchControl()
        {
        }

        private void Init3Controls()
        {
        }

        private void SetFreq(float start, float end, float step)
        {
        }

        #endregion
    }
}
