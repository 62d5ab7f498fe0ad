// Stand-in for the Janus date combo (Janus.Windows.CalendarCombo): a DateTimePicker that can
// also hold no date (IsNullDate, a null button), with a bindable BindableValue that is DBNull
// for no date.

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.CalendarCombo
{
    /// <summary>
    /// Visual style of the drop-down calendar; kept only.
    /// </summary>
    public enum VisualStyle
    {
        /// <summary>Office 2003 style.</summary>
        Office2003,
        /// <summary>Office 2007 style.</summary>
        Office2007
    }

    /// <summary>
    /// What the combo shows.
    /// </summary>
    public enum DateFormat
    {
        /// <summary>The short date.</summary>
        Short,
        /// <summary>The time (in CustomFormat when given).</summary>
        Time
    }

    /// <summary>
    /// Settings of the drop-down calendar; kept only.
    /// </summary>
    public class DropDownCalendar : Control
    {
        /// <summary>First month shown; kept only.</summary>
        public DateTime FirstMonth { get; set; }

        /// <summary>Visual style; kept only.</summary>
        public VisualStyle VisualStyle { get; set; }
    }

    /// <summary>
    /// A date (or time) picker that can hold no date.
    /// </summary>
    public class CalendarCombo : UserControl
    {
        private readonly DateTimePicker picker = new DateTimePicker();
        private readonly Button nullButton = new Button();
        private readonly Button todayButton = new Button();
        private readonly DropDownCalendar dropDownCalendar = new DropDownCalendar();
        private DateFormat dateFormat = DateFormat.Short;
        private string customFormat = "";
        private bool isNullDate;
        private bool updating;
        private bool showNullButton;
        private bool showTodayButton;

        /// <summary>Creates a combo holding today's date.</summary>
        public CalendarCombo()
        {
            picker.Dock = DockStyle.Fill;
            picker.ValueChanged += Picker_ValueChanged;
            nullButton.Dock = DockStyle.Right;
            nullButton.Visible = false;
            nullButton.Click += delegate { IsNullDate = true; };
            todayButton.Dock = DockStyle.Right;
            todayButton.Visible = false;
            todayButton.Click += delegate { Value = DateTime.Today; };
            Controls.Add(picker);
            Controls.Add(todayButton);
            Controls.Add(nullButton);
            Height = picker.Height;
            ApplyFormat();
        }

        #region Properties

        /// <summary>The date (or time) held; setting it clears IsNullDate.</summary>
        public DateTime Value
        {
            get { return picker.Value; }
            set
            {
                DateTime date = value < picker.MinDate ? picker.MinDate : value > picker.MaxDate ? picker.MaxDate : value;
                updating = true;
                try
                {
                    picker.Value = date;
                }
                finally
                {
                    updating = false;
                }
                SetNull(false, true);
            }
        }

        /// <summary>Whether the combo holds no date.</summary>
        public bool IsNullDate
        {
            get { return isNullDate; }
            set { SetNull(value, true); }
        }

        /// <summary>The date held, or DBNull when none (for data binding; null or DBNull clears it).</summary>
        [Bindable(true)]
        public object BindableValue
        {
            get { return isNullDate ? (object)DBNull.Value : picker.Value; }
            set
            {
                if (value == null || value is DBNull)
                {
                    IsNullDate = true;
                }
                else
                {
                    Value = Convert.ToDateTime(value);
                }
            }
        }

        /// <summary>Settings of the drop-down calendar.</summary>
        public DropDownCalendar DropDownCalendar
        {
            get { return dropDownCalendar; }
        }

        /// <summary>Format used with DateFormat.Time (e.g. "hh:mm tt").</summary>
        public string CustomFormat
        {
            get { return customFormat; }
            set { customFormat = value ?? ""; ApplyFormat(); }
        }

        /// <summary>What the combo shows.</summary>
        public DateFormat DateFormat
        {
            get { return dateFormat; }
            set { dateFormat = value; ApplyFormat(); }
        }

        /// <summary>Whether a calendar drops down (false with ShowUpDown gives up-down buttons).</summary>
        public bool ShowDropDown { get; set; } = true;

        /// <summary>Whether up-down buttons change the value.</summary>
        public bool ShowUpDown
        {
            get { return picker.ShowUpDown; }
            set { picker.ShowUpDown = value; }
        }

        /// <summary>Text of the button that clears the date.</summary>
        public string NullButtonText
        {
            get { return nullButton.Text; }
            set { nullButton.Text = value; FitButton(nullButton); }
        }

        /// <summary>Whether the button that clears the date shows.</summary>
        public bool ShowNullButton
        {
            get { return showNullButton; }
            set { showNullButton = value; nullButton.Visible = value; FitButton(nullButton); }
        }

        /// <summary>Text of the button that sets today.</summary>
        public string TodayButtonText
        {
            get { return todayButton.Text; }
            set { todayButton.Text = value; FitButton(todayButton); }
        }

        /// <summary>Whether the button that sets today shows.</summary>
        public bool ShowTodayButton
        {
            get { return showTodayButton; }
            set { showTodayButton = value; todayButton.Visible = value; FitButton(todayButton); }
        }

        #endregion

        /// <summary>Raised when the date changes.</summary>
        public event EventHandler ValueChanged;

        /// <summary>Raised when BindableValue changes (pushes its data binding).</summary>
        public event EventHandler BindableValueChanged;

        #region Private methods

        private void Picker_ValueChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }
            // A date picked by the user fills an empty combo.
            SetNull(false, false);
            Raise();
        }

        private void SetNull(bool value, bool raise)
        {
            bool changed = isNullDate != value;
            isNullDate = value;
            ApplyFormat();
            if (raise || changed)
            {
                Raise();
            }
        }

        private void Raise()
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
            if (BindableValueChanged != null)
            {
                BindableValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>Shows the date in its format, or blank when there is none.</summary>
        private void ApplyFormat()
        {
            if (isNullDate)
            {
                picker.Format = DateTimePickerFormat.Custom;
                picker.CustomFormat = " ";
            }
            else if (dateFormat == DateFormat.Time && customFormat.Length > 0)
            {
                picker.Format = DateTimePickerFormat.Custom;
                picker.CustomFormat = customFormat;
            }
            else
            {
                picker.Format = dateFormat == DateFormat.Time ? DateTimePickerFormat.Time : DateTimePickerFormat.Short;
            }
        }

        private static void FitButton(Button button)
        {
            button.Width = TextRenderer.MeasureText(button.Text ?? "", button.Font).Width + 12;
        }

        #endregion
    }
}
