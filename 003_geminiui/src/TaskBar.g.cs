using System;
using System.Collections.Generic;
using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui
{
    public sealed partial class TaskBar : global::Microsoft.UI.Xaml.Controls.UserControl, global::System.ComponentModel.INotifyPropertyChanged
    {
        private global::System.Collections.Generic.List<global::gemini_ui.TaskBarItem> _taskBarTopSection;
        private global::System.Collections.Generic.List<global::gemini_ui.TaskBarItem> _taskBarCenterSection;
        private global::System.Collections.Generic.List<global::gemini_ui.TaskBarItem> _taskBarBottomSection;

        internal global::System.Collections.Generic.List<TaskBarItem> TaskBarTopSectionItems { get => _taskBarTopSection; set { _taskBarTopSection = value; OnPropertyChanged(nameof(TaskBarTopSectionItems)); } }

        internal global::System.Collections.Generic.List<TaskBarItem> TaskBarCenterSectionItems { get => _taskBarCenterSection; set { _taskBarCenterSection = value; OnPropertyChanged(nameof(TaskBarCenterSectionItems)); } }

        internal global::System.Collections.Generic.List<TaskBarItem> TaskBarBottomSectionItems { get => _taskBarBottomSection; set { _taskBarBottomSection = value; OnPropertyChanged(nameof(TaskBarBottomSectionItems)); } }

        public event OnTaskBarItemCLickedHandler OnTaskBarItemCLickedEvent;

        public event OnTaskBarItemLongCLickedHandler OnTaskBarItemLongClickEvent;
        public event OnTaskbarTooltipOpenedHandler OnTaskbarTooltipOpenedEvent;
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged = (sender,
        e) => { };

        public TaskBar(TaskBarSection taskBarTopSection, TaskBarSection taskBarCenterSection, TaskBarSection taskBarBottomSection)
        {
            this._taskBarTopSection = taskBarTopSection.Items;
            this._taskBarCenterSection = taskBarCenterSection.Items;
            this._taskBarBottomSection = taskBarBottomSection.Items;
            this.InitializeComponent();
            this.Loaded += TaskBar_Loaded;
            this.Unloaded += TaskBar_Unloaded;
        }

        private void TaskBar_Unloaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {

            this._taskBarPanel.SizeChanged -= OnTaskBarSizeChanged;
            LearnLessonElementReferencesManager.DeregisterElement(AutomationProperties.GetAutomationId(this));
            for (int i = 0; i < this._taskBarTopSection.Count; i++)
            {
                LearnLessonElementReferencesManager.DeregisterElement(this._taskBarTopSection[i].AutomationId);
            }
            for (int i = 0; i < this._taskBarCenterSection.Count; i++)
            {
                LearnLessonElementReferencesManager.DeregisterElement(this._taskBarCenterSection[i].AutomationId);
            }
            for (int i = 0; i < this._taskBarBottomSection.Count; i++)
            {
                LearnLessonElementReferencesManager.DeregisterElement(this._taskBarBottomSection[i].AutomationId);
            }
            LearnLessonElementReferencesManager.DeregisterElement("GEMUILayerActionButtons");
        }

        private void LayerTaskbarItemsTooltipOpened(object sender, RoutedEventArgs e)
        {
            OnTaskbarTooltipOpenedEvent?.Invoke(sender as SpectrumTooltip);
        }

        private void TaskBar_Loaded(object sender, RoutedEventArgs e)
        {
            this._taskBarPanel.SizeChanged += OnTaskBarSizeChanged;
            LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(this), this);
            for (int i = 0; i < this._taskBarTopSection.Count; i++)
            {
                LearnLessonElementReferencesManager.RegisterElement(this._taskBarTopSection[i].AutomationId,
                         this._topSection.ContainerFromIndex(i) as FrameworkElement);
            }
            for (int i = 0; i < this._taskBarCenterSection.Count; i++)
            {
                LearnLessonElementReferencesManager.RegisterElement(this._taskBarCenterSection[i].AutomationId,
                         this._centerSection.ContainerFromIndex(i) as FrameworkElement);
            }
            for (int i = 0; i < this._taskBarBottomSection.Count; i++)
            {
                LearnLessonElementReferencesManager.RegisterElement(this._taskBarBottomSection[i].AutomationId,
                         this._bottomSection.ContainerFromIndex(i) as FrameworkElement);
            }
            
            LearnLessonElementReferencesManager.RegisterElement("GEMUILayerActionButtons", _centerSection);
        }

        private double RelativeYOffSet(UIElement element, UIElement target)
        {
            return ((MatrixTransform)element.TransformToVisual(target)).Matrix.OffsetY;

        }

        private void OnTaskBarSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (RelativeYOffSet(this._centerSection, this._topSection) < this._topSection.ActualHeight)
            {
                this._taskBarPanel.MinHeight = this._taskBarPanel.ActualHeight;
            }
        }

        public bool SetItemChecked(int taskItemType, bool isChecked)
        {
            if (this._taskBarCenterSection != null)
            {
                for (int i = 0; i < this._taskBarCenterSection.Count; i++)
                {
                    if (this._taskBarCenterSection[i].ItemIdentifier == taskItemType)
                    {
                        if (this._taskBarCenterSection[i].ItemIsChecked != isChecked)
                        {
                            this._taskBarCenterSection[i].ItemIsChecked = isChecked;
                            return true;
                        }
                        else
                            return false;
                    }
                }
            }           
            if (this._taskBarTopSection != null)
            {
                for (int i = 0; i < this._taskBarTopSection.Count; i++)
                {
                    if (this._taskBarTopSection[i].ItemIdentifier == taskItemType)
                    {
                        if (this._taskBarTopSection[i].ItemIsChecked != isChecked)
                        {
                            this._taskBarTopSection[i].ItemIsChecked = isChecked;
                            return true;
                        }
                        else
                            return false;
                    }
                }
            }        
            if (this._taskBarBottomSection != null)
            {
                for (int i = 0; i < this._taskBarBottomSection.Count; i++)
                {
                    if (this._taskBarBottomSection[i].ItemIdentifier == taskItemType)
                    {
                        if (this._taskBarBottomSection[i].ItemIsChecked != isChecked)
                        {
                            this._taskBarBottomSection[i].ItemIsChecked = isChecked;
                            return true;
                        }
                        else
                            return false;
                    }
                }
            }
            return false;
        }

        public void UpdateButtonState(TaskBarItemType type, bool enabled)
        {
            foreach (TaskBarItem item in this.TaskBarCenterSectionItems)
            {
                if (item.ItemIdentifier == (int)type)
                {
                    item.IsEnabled = enabled;
                }
            }
            foreach (TaskBarItem item in this.TaskBarBottomSectionItems)
            {
                if (item.ItemIdentifier == (int)type)
                {
                    item.IsEnabled = enabled;
                }
            }
        }

        public void UpdateButtonVisibility(TaskBarItemType type, Visibility visible)
        {
            foreach (TaskBarItem item in this.TaskBarCenterSectionItems)
            {
                if (item.ItemIdentifier == (int)type)
                {
                    item.ItemVisibility = visible;
                }
            }

            foreach (TaskBarItem item in this.TaskBarBottomSectionItems)
            {
                if (item.ItemIdentifier == (int)type)
                {
                    item.ItemVisibility = visible;
                }
            }
        }

        public void UpdateIconForTaskBarButton(TaskBarItemType type, string iconPath, string automationId)
        {
            foreach (TaskBarItem item in this.TaskBarCenterSectionItems)
            {
                if (item.ItemIdentifier == (int)type)
                {
                    Uri icon = new Uri(iconPath);
                    if (icon != item.IconPath)
                    {
                        item.IconPath = icon;
                    }
                    if (item.AutomationId != automationId)
                    {
                        item.AutomationId = automationId;
                    }
                }
            }
            foreach (TaskBarItem item in this.TaskBarBottomSectionItems)
            {
                if (item.ItemIdentifier == (int)type)
                {
                    Uri icon = new Uri(iconPath);
                    if (icon != item.IconPath)
                    {
                        item.IconPath = icon;
                    }
                    if (item.AutomationId != automationId)
                    {
                        item.AutomationId = automationId;
                    }
                }
            }
        }

        public void UpdateTaskbarItemTooltipLabel(TaskBarItemType type, string toolLabel)
        {
            foreach (TaskBarItem item in this.TaskBarCenterSectionItems)
            {
                if (item.ItemIdentifier == (int)type)
                {
                    item.TooltipLabel = toolLabel;
                }
            }
        }

        public void UpdateTaskbarAutomationNameLabel(TaskBarItemType type, string taskbarAutomationName)
        {
            foreach (TaskBarItem item in this.TaskBarCenterSectionItems)
            {
                if (item.ItemIdentifier == (int)type)
                {
                    item.TaskbarAutomationName = taskbarAutomationName;
                }
            }
        }

        public void SetTopSectionVisibility(Visibility visibility)
        {
            this._topSection.Visibility = visibility;
        }

        public void SetCenterSectionVisibility(bool visible)
        {
            double fromOpacity = this._centerSection.Opacity;
            double toOpacity = visible ? 1 : 0;

            EventHandler<object> OnOpacityAnimationCompleted = (s, e) =>
            {
                _centerSection.IsHitTestVisible = visible;
            };

            var timeline = this._centerSection.AnimateDoubleProperty("Opacity", fromOpacity, toOpacity, 300);
            timeline.Completed += OnOpacityAnimationCompleted;
            this._centerSection.IsEnabled = visible;
            timeline.Begin();
        }

        public void SetBottomSectionVisibility(Visibility visibility)
        {
            this._bottomSection.Visibility = visibility;
        }

        private void TaskBarItemClicked(object sender, RoutedEventArgs e)
        {
            int taskBarItemType = (int)((FrameworkElement)sender).Tag;
            if (taskBarItemType == (int)TaskBarItemType.FBMobile)
            {
                for (int i = 0; i < this._bottomSection.Items.Count; i++)
                {
                    ListViewItem item = this._bottomSection.ContainerFromIndex(i) as ListViewItem;
                    if ((item.Content is TaskBarItem taskBarItem) && taskBarItem.ItemIdentifier == taskBarItemType)
                    {
                        this.OnTaskBarItemCLickedEvent?.Invoke(item, taskBarItemType);
                        return;
                    }
                }
            }
            this.OnTaskBarItemCLickedEvent?.Invoke(sender as FrameworkElement, taskBarItemType);
        }

        private void TaskBarItemLongClicked(object sender, SpectrumLongPressEventArgs e)
        {
            
            int taskBarItemType = (int)((SpectrumActionButton)sender).Tag;
            for (int i = 0; i < this._centerSection.Items.Count; i++)
            {
                ListViewItem item = this._centerSection.ContainerFromIndex(i) as ListViewItem;
                if ((item.Content is TaskBarItem taskBarItem) && taskBarItem.ItemIdentifier == taskBarItemType)
                {
                    this.OnTaskBarItemLongClickEvent?.Invoke(item, taskBarItemType);
                    break;
                }
            }
            for (int i = 0; i < this._bottomSection.Items.Count; i++)
            {
                ListViewItem item = this._bottomSection.ContainerFromIndex(i) as ListViewItem;
                if ((item.Content is TaskBarItem taskBarItem) && taskBarItem.ItemIdentifier == taskBarItemType)
                {
                    this.OnTaskBarItemLongClickEvent?.Invoke(item, taskBarItemType);
                    break;
                }
            }
        }

        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged(this,
                       new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public void ResetToggleButtons(TaskBarItemType buttonType)
        {
            void resetSection(List<TaskBarItem> itemsList)
            {
                foreach (TaskBarItem item in itemsList)
                {
                    if (item.ItemIdentifier == (int)buttonType)
                    {
                        item.ItemIsChecked = false;
                    }
                }
            }

            resetSection(this._taskBarTopSection);
            resetSection(this._taskBarCenterSection);
            resetSection(this._taskBarBottomSection);
        }

        private void TaskBarActionButtonUnloaded(object sender, RoutedEventArgs e)
        {
            if (sender is SpectrumActionButton spectrumActionButton)
            {
                spectrumActionButton.Unloaded -= TaskBarActionButtonUnloaded;

                if (ToolTipService.GetToolTip(spectrumActionButton) is SpectrumTooltip spectrumTooltip)
                {
                    spectrumTooltip.Opened -= this.LayerTaskbarItemsTooltipOpened;
                }
            }
        }
    }
}
