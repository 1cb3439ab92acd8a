// A stand-in for DevExpress's DevExpress.XtraGrid, written from this project's calls, not DevExpress's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode
    {
        Default,
        Value,
        DisplayText
    }

    /// <summary>
    /// A grid: its MainView lists the DataSource's rows. The detail view of the expanded master row
    /// (a clone of the level's template, bound to the row's list named by the level's RelationName)
    /// shows below the main rows.
    /// </summary>
    public partial class GridControl : UserControl, ISupportInitialize
    {
        private readonly SplitContainer split = new SplitContainer();
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            this.split.Dock = DockStyle.Fill;
            this.split.Orientation = Orientation.Horizontal;
            this.split.Panel2Collapsed = true;
            this.Controls.Add(this.split);
            this.LevelTree = new GridLevelNode();
            this.ViewCollection = new List<BaseView>();
            this.RepositoryItems = new List<RepositoryItem>();
            this.EmbeddedNavigator = new NavigatorInfo();
            this.LookAndFeel = new LookAndFeelInfo();
        }

        public GridLevelNode LevelTree { get; }
        public List<BaseView> ViewCollection { get; }
        public List<RepositoryItem> RepositoryItems { get; }
        public NavigatorInfo EmbeddedNavigator { get; }
        public LookAndFeelInfo LookAndFeel { get; }
        public object MenuManager { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public bool UseEmbeddedNavigator { get; set; }

        public BaseView MainView
        {
            get { return this.mainView; }
            set
            {
                this.mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    this.split.Panel1.Controls.Clear();
                    this.split.Panel1.Controls.Add(value.Table);
                    value.SetDataSource(this.dataSource);
                }
            }
        }

        public object DataSource
        {
            get { return this.dataSource; }
            set
            {
                this.dataSource = value;
                if (this.mainView != null)
                {
                    this.mainView.SetDataSource(value);
                }
            }
        }

        public void RefreshDataSource()
        {
            if (this.mainView != null)
            {
                this.mainView.RefreshData();
            }
        }

        public void ForceInitialize()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Shows a detail view below the main rows, or hides the detail area when null.</summary>
        internal void ShowDetail(BaseView detail)
        {
            this.split.Panel2.Controls.Clear();
            if (detail != null)
            {
                this.split.Panel2.Controls.Add(detail.Table);
            }
            this.split.Panel2Collapsed = detail == null;
        }
    }

    public partial class NavigatorInfo
    {
        public string Name { get; set; }
    }

    public partial class LookAndFeelInfo
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }

    /// <summary>A detail level: the rows' list property RelationName shown through LevelTemplate.</summary>
    public partial class GridLevelNode
    {
        public GridLevelNode()
        {
            this.Nodes = new GridLevelNodeCollection();
        }

        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; }
    }

    public partial class GridLevelNodeCollection : List<GridLevelNode>
    {
    }
}
