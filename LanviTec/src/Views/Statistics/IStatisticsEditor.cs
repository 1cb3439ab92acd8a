namespace LanviTec.Views.Statistics
{
    using System;
    using StatChampDataLayer.StatChampDataObjects.PlayerChildren;

    /// <summary>
    /// An editor of one statistics group: it shows the group's counts and writes edits back into it.
    /// </summary>
    public interface IStatisticsEditor
    {
        StatisticsGroup EditingStatistics { get; set; }

        event EventHandler StatisticsChanged;

        void LoadStatistics();

        void SuspendStatisticsUpdating();

        void ResumeStatisticsUpdating();
    }
}
