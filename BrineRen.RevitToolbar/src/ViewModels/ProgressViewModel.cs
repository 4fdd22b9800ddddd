using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.DataModels.Analytics;
using BrineRen.SelroMex.ProjectAnalytics;

namespace BrineRen.RevitToolbar.ViewModels
{
    /// <summary>
    /// What the progress dialog shows while project analytics are collected, and the document,
    /// settings and result of that collection.
    /// </summary>
    public class ProgressViewModel : ViewModelBase
    {
        private string _progressText;
        private int _currentValue;
        /// <summary>
        /// Starting at 1 gives a bound progress bar a non-zero maximum before the first update.
        /// </summary>
        private int _maxValue = 1;

        /// <summary>
        /// These plain properties raise no change notification; ProgressView reads the title texts
        /// once, in its constructor.
        /// </summary>
        public string DialogTitle { get; set; }

        public string TitleText { get; set; }

        public string WarningText { get; set; }

        public IDocument Document { get; set; }

        public DataCollectionSettings Config { get; set; }

        public AnalyticsDataInfo AnalyticsDataInfo { get; set; }

        public string ProgressText
        {
            get => _progressText;
            // The change is raised after the field is stored, so bindings read the new value.
            set { _progressText = value; RaisePropertyChanged(() => ProgressText); }
        }

        public int CurrentValue
        {
            get => _currentValue;
            set { _currentValue = value; RaisePropertyChanged(() => CurrentValue); }
        }

        public int MaxValue
        {
            get => _maxValue;
            set { _maxValue = value; RaisePropertyChanged(() => MaxValue); }
        }
    }
}
