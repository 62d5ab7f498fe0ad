/*
 * Lets the user create, edit or remove the recurrence pattern of one schedule appointment in a
 * modal dialog. The constructor fills the combo boxes and binds each input's Enabled state to its
 * radio button. Load picks the appointment's existing pattern or a new one and copies it into the
 * controls. The pattern-type radio handlers show the matching group box and refill its fields.
 * Saving (OK or F12) writes the controls back into the pattern between BeginEdit and EndEdit,
 * attaches it to the appointment if it is new, and stamps the appointment with a fresh GUID.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.Schedule;

namespace Organizer
{
  /// <summary>
  /// Modal dialog that edits the recurrence of the appointment passed to its constructor. OK and
  /// the remove button end with DialogResult.OK, and Cancel ends with DialogResult.Cancel, so the
  /// caller can tell whether the appointment may have changed.
  /// </summary>
  public class RecurrenceForm : System.Windows.Forms.Form
  {
    #region private members
    /// <summary>
    /// Pattern the controls read from and write to. It is the appointment's own pattern when one
    /// exists, otherwise a new one that SetRecurrencePatternValues attaches to the appointment. It
    /// stays null until Load runs, so the CheckedChanged handlers, which read it, must not fire
    /// before then.
    /// </summary>
    private RecurrencePattern  recurrencePattern;
    /// <summary>
    /// Appointment under edit. Its RecurrencePattern being null or not decides throughout the form
    /// whether it is being created or edited.
    /// </summary>
    private ScheduleAppointment  calendarEvent;
    #endregion
    #region Designer generated controls
    private System.Windows.Forms.RadioButton monthOfYearRadBtn;
    private System.Windows.Forms.ComboBox yearlyDayOfWeekCmbBox;
    private System.Windows.Forms.RadioButton yearNthRadBtn;
    private System.Windows.Forms.GroupBox grbRecurrenceRange;
    private System.Windows.Forms.RadioButton noEndDateRadBtn;
    private Janus.Windows.CalendarCombo.CalendarCombo recurrenceStartDtPick;
    private System.Windows.Forms.Label label3;
    private Janus.Windows.GridEX.EditControls.NumericEditBox occurrencesTxtBox;
    private System.Windows.Forms.RadioButton occurrencesRadBtn;
    private System.Windows.Forms.RadioButton patternEndDateRadBtn;
    private Janus.Windows.CalendarCombo.CalendarCombo recurrenceEndDateDtPick;
    private System.Windows.Forms.Label label10;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ComboBox monthOfYearCmbBox;
    private System.Windows.Forms.ComboBox monthOfYearNthCmbBox;
    private System.Windows.Forms.TextBox yearlyDayOfMonthTxtBox;
    private System.Windows.Forms.GroupBox weeklyPatternGrpBox;
    private System.Windows.Forms.CheckBox mondayChkBox;
    private System.Windows.Forms.TextBox weeklyIntervalTxtBox;
    private System.Windows.Forms.CheckBox tuesdayChkBox;
    private System.Windows.Forms.CheckBox wednesdayChkBox;
    private System.Windows.Forms.CheckBox sundayChkBox;
    private System.Windows.Forms.CheckBox thursdayChkBox;
    private System.Windows.Forms.CheckBox saturdayChkBox;
    private System.Windows.Forms.CheckBox fridayChkBox;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.RadioButton weekendDayRadBtn;
    private Janus.Windows.EditControls.UIComboBox yearlyOccurrenceCmbBox;
    private System.Windows.Forms.GroupBox yearlyPatternGrpBox;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Button removeRecurrenceBtn;
    private System.Windows.Forms.Button cancelBtn;
    private System.Windows.Forms.Button okBtn;
    private System.Windows.Forms.RadioButton weekDayRadBtn;
    private Janus.Windows.EditControls.UIComboBox monthlyOccurrenceCmbBox;
    private System.Windows.Forms.TextBox monthNthIntervalTxtBox;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.RadioButton yearlyRadBtn;
    private System.Windows.Forms.RadioButton monthlyRadBtn;
    private System.Windows.Forms.ComboBox monthlyDayWeekCmbBox;
    private System.Windows.Forms.GroupBox patternGrpBox;
    private System.Windows.Forms.RadioButton weeklyRadBtn;
    private System.Windows.Forms.RadioButton dailyRadBtn;
    private System.Windows.Forms.GroupBox monthlyPatternGrpBox;
    private System.Windows.Forms.TextBox monthlyIntervalTxtBox;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox dayOfMonthTxtBox;
    private System.Windows.Forms.RadioButton dayOfMonthRadBtn;
    private System.Windows.Forms.RadioButton monthNthRadBtn;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.GroupBox dailyPatternGrpBox;
    private System.Windows.Forms.TextBox dailyIntervalTxtBox;
    private System.Windows.Forms.RadioButton dailyIntervalRadBtn;
    private Janus.Windows.CalendarCombo.CalendarCombo startTimeDtPick;
    private System.Windows.Forms.GroupBox appointmentTimeGrpBox;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private Janus.Windows.CalendarCombo.CalendarCombo endTimeDtPick;
    #endregion

    /// <summary>
    /// Callers must pass a non-null appointment, because Load reads its RecurrencePattern and
    /// StartTime. In InitializeComponent each CheckedChanged handler is attached only after the
    /// designer sets Checked, so none of them runs here while recurrencePattern is still null.
    /// </summary>
    public RecurrenceForm(ScheduleAppointment  calendarEvent)
    {
      InitializeComponent();
      try
      {
        // Items must exist before Load, because Load and the radio handlers select entries in
        // these combos.
        PopulateCombos();
        // The bindings that follow make each text box or combo editable only while its own radio
        // button is checked. For example, checking yearNthRadBtn enables the three yearly "nth"
        // combos and disables the yearly day-of-month box and month combo.
        this.calendarEvent = calendarEvent;
        //add databindings
        occurrencesTxtBox.DataBindings.Add("Enabled", occurrencesRadBtn,"Checked");
        recurrenceEndDateDtPick.DataBindings.Add("Enabled", patternEndDateRadBtn,"Checked");
        yearlyDayOfMonthTxtBox.DataBindings.Add("Enabled", monthOfYearRadBtn,"Checked");
        monthOfYearCmbBox.DataBindings.Add("Enabled",monthOfYearRadBtn,"Checked");
        yearlyOccurrenceCmbBox.DataBindings.Add("Enabled",yearNthRadBtn,"Checked");
        yearlyDayOfWeekCmbBox.DataBindings.Add("Enabled",yearNthRadBtn,"Checked");
        monthOfYearNthCmbBox.DataBindings.Add("Enabled",yearNthRadBtn,"Checked");
        dayOfMonthTxtBox.DataBindings.Add("Enabled",dayOfMonthRadBtn,"Checked");
        monthlyIntervalTxtBox.DataBindings.Add("Enabled",dayOfMonthRadBtn,"Checked");
        monthlyOccurrenceCmbBox.DataBindings.Add("Enabled",monthNthRadBtn,"Checked");
        monthlyDayWeekCmbBox.DataBindings.Add("Enabled",monthNthRadBtn,"Checked");
        monthNthIntervalTxtBox.DataBindings.Add("Enabled",monthNthRadBtn,"Checked");
        dailyIntervalTxtBox.DataBindings.Add("Enabled",dailyIntervalRadBtn,"Checked");
        // Sets the range defaults for a new pattern. When the pattern being edited has an end
        // mode, SetDefaultValues replaces this choice.
        noEndDateRadBtn.Checked = true;
        occurrencesTxtBox.Text = "10";
        // The start picker still holds its designer date at this point. Load later replaces this
        // end date on both of its paths.
        recurrenceEndDateDtPick.Value = recurrenceStartDtPick.Value.AddDays(10);
      }
      catch(CaughtedException ce)
      {
        // CaughtedException is shown with its own message and is not recorded. Any other exception
        // gets the generic resource message and is logged under the method name.
        MessageBox.Show(ce.Message,Global.AssemblyTitle, MessageBoxButtons.OK);
      }
      catch(Exception ex)
      {
        MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
        ExceptionHandler.RecordException(this.Name,"RecurrenceForm",ex);
      }
    }
    #region EventHandlers
    /// <summary>
    /// Runs after the constructor and before the first paint. This is where recurrencePattern is
    /// first assigned, so the radio handlers can fire only after this point.
    /// </summary>
    private void RecurrenceForm_Load(object sender, System.EventArgs e)
    {
      try
      {
        // Editing works on the appointment's own pattern object. Changes go into it directly once
        // the user saves.
        if(calendarEvent.RecurrencePattern != null)
        {
          this.recurrencePattern = calendarEvent.RecurrencePattern;
        }
        else
        {
          this.recurrencePattern = new Janus.Windows.Schedule.RecurrencePattern();          
        }
        SetDefaultValues();
      }
      catch(CaughtedException ce)
      {
        MessageBox.Show(ce.Message,Global.AssemblyTitle, MessageBoxButtons.OK);
      }
      catch(Exception ex)
      {
        MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
        ExceptionHandler.RecordException(this.Name,"RecurrenceForm_Load",ex);
      }
    }
    /// <summary>
    /// Runs both when dailyRadBtn becomes checked and when it becomes unchecked. The fields are
    /// refilled either way, and only the Visible line depends on the new state.
    /// </summary>
    private void dailyRadBtn_CheckedChanged(object sender, System.EventArgs e)
    {
      dailyPatternGrpBox.Visible = dailyRadBtn.Checked;
      dailyIntervalTxtBox.Text = recurrencePattern.Interval.ToString();
      // Selects the daily-mode radio that matches the pattern. A mode outside these three cases
      // leaves the current radio as it is.
      switch(recurrencePattern.DailyRecurrenceMode)
      {
        case DailyRecurrenceMode.Interval:
          dailyIntervalRadBtn.Checked = true;
          break;
        case DailyRecurrenceMode.WeekDay:
          weekDayRadBtn.Checked = true;
          break;
        case DailyRecurrenceMode.WeekendDay:
          weekendDayRadBtn.Checked = true;
          break;
      }      
    }

    private void weeklyRadBtn_CheckedChanged(object sender, System.EventArgs e)
    {
      // The weekly, monthly, daily and yearly group boxes sit at the same position inside
      // patternGrpBox, so toggling Visible per radio shows one panel at a time.
      weeklyPatternGrpBox.Visible = weeklyRadBtn.Checked;
      // Only a new pattern is reset from the chosen start date; an existing one is the event's own.
      if(calendarEvent.RecurrencePattern == null) this.recurrencePattern.SetDefaultValuesForDate(recurrenceStartDtPick.Value);
      weeklyIntervalTxtBox.Text = recurrencePattern.Interval.ToString();      
      // Syncs the seven day checkboxes with the pattern's DayOfWeek bit mask.
      SelectDaysOfWeek();
    }

    private void monthlyRadBtn_CheckedChanged(object sender, System.EventArgs e)
    {
      monthlyPatternGrpBox.Visible = monthlyRadBtn.Checked;
      // The same reset-from-start-date rule as the weekly handler. A new pattern therefore gets
      // day and weekday values taken from the chosen start date.
      if(calendarEvent.RecurrencePattern == null) this.recurrencePattern.SetDefaultValuesForDate(recurrenceStartDtPick.Value);
      dayOfMonthTxtBox.Text = recurrencePattern.DayOfMonth.ToString();
      // The standard ComboBox holds ComboItem objects, so the selection is found by value through
      // SelectComboValue.
      SelectComboValue(monthlyDayWeekCmbBox, recurrencePattern.DayOfWeek);
      // The Janus UIComboBox stores text/value pairs, so its selection is set directly by value.
      monthlyOccurrenceCmbBox.SelectedValue = recurrencePattern.OccurrenceInMonth;
      monthlyIntervalTxtBox.Text = recurrencePattern.Interval.ToString();
      // Both interval boxes get the same Interval, so switching between the day-of-month and
      // nth-weekday options keeps the same month step.
      monthNthIntervalTxtBox.Text = recurrencePattern.Interval.ToString();
    }

    private void yearlyRadBtn_CheckedChanged(object sender, System.EventArgs e)
    {
      yearlyPatternGrpBox.Visible = yearlyRadBtn.Checked;
      if(calendarEvent.RecurrencePattern == null) this.recurrencePattern.SetDefaultValuesForDate(recurrenceStartDtPick.Value);
      yearlyDayOfMonthTxtBox.Text = recurrencePattern.DayOfMonth.ToString();
      SelectComboValue(yearlyDayOfWeekCmbBox, recurrencePattern.DayOfWeek);
      // Both month combos are filled from the same MonthOfYear, so either yearly option starts on
      // the pattern's month.
      SelectComboValue(monthOfYearCmbBox, recurrencePattern.MonthOfYear);
      SelectComboValue(monthOfYearNthCmbBox, recurrencePattern.MonthOfYear);
      yearlyOccurrenceCmbBox.SelectedValue = recurrencePattern.OccurrenceInMonth;
    }
    
    private void removeRecurrenceBtn_Click(object sender, System.EventArgs e)
    {
      // The designer gives this button DialogResult.OK, so the caller sees OK after the pattern is
      // removed. Unlike Save, no exception warning is shown here.
      calendarEvent.RecurrencePattern = null;
      this.Close();
    }

    private void okBtn_Click(object sender, System.EventArgs e)
    {
      this.SaveAndClose();
    }

    #endregion
    #region Private method

    /// <summary>
    /// Shared by the OK button and F12. The dialog closes only when the values were written
    /// successfully, and on a parse error it stays open for correction.
    /// </summary>
    private void SaveAndClose()
    {
      try
      {        
        // A pattern that already has exceptions asks for confirmation first. Choosing Cancel
        // returns before anything is written to the pattern or the appointment.
        if(recurrencePattern != null && recurrencePattern.Exceptions.Count > 0)
        {
          DialogResult choice = MessageBox.Show(this, Organizer.Properties.Resources.RecurrentCalendarEventsLossMessage, Global.AssemblyTitle, 
            MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
          if(choice == DialogResult.Cancel)
            return;
        }       
        if(SetRecurrencePatternValues())
        {
          // Set explicitly because okBtn has no designer DialogResult, unlike cancelBtn and
          // removeRecurrenceBtn.
          DialogResult = DialogResult.OK;
          Close();
        }
      }
      catch(CaughtedException ce)
      {
        MessageBox.Show(ce.Message,Global.AssemblyTitle, MessageBoxButtons.OK);
      }
      catch(Exception ex)
      {
        MessageBox.Show(Organizer.Properties.Resources.GeneralExceptionMessage, Global.AssemblyTitle, MessageBoxButtons.OK);
        ExceptionHandler.RecordException(this.Name,"SaveAndClose",ex);
      }
    }
    /// <summary>
    /// cancelBtn's designer DialogResult is Cancel, so the caller gets Cancel and neither the
    /// pattern nor the appointment is touched.
    /// </summary>
    private void cancelBtn_Click(object sender, System.EventArgs e)
    {
      Close();
    }
    /// <summary>
    /// Linear search over the combo's ComboItem entries that stops at the first whose Value Equals
    /// the given value. The boxed types must match, for example ScheduleDayOfWeek against
    /// ScheduleDayOfWeek. With no match the current selection is left unchanged.
    /// </summary>
    private void SelectComboValue(ComboBox comboBox,object value)
    {
      foreach(ComboItem item in comboBox.Items)
      {
        if(item.Value.Equals(value))
        {
          comboBox.SelectedItem = item;
          return;
        } 
      }
    }
    /// <summary>
    /// Copies every control into recurrencePattern and returns true on success. On any exception it
    /// shows a message, closes the edit and returns false, and SaveAndClose then keeps the dialog
    /// open.
    /// </summary>
    private bool SetRecurrencePatternValues()
    {
      // A new pattern is attached to the appointment before its values are written. An existing
      // one is already the same object as calendarEvent.RecurrencePattern.
      if(calendarEvent.RecurrencePattern == null)
      {
        calendarEvent.RecurrencePattern = recurrencePattern;        
      }
      // Every exit path pairs this BeginEdit with EndEdit, both in the catch and after a
      // successful write.
      recurrencePattern.BeginEdit();
      try
      {
        recurrencePattern.StartTime = startTimeDtPick.Value.TimeOfDay;
        // Keeps the whole days of the appointment's duration and adds the picked end time of day.
        // Example: a duration of 1 day 3 hours with an end time of 11:00 gives 1.11:00:00.
        recurrencePattern.EndTime = new TimeSpan(calendarEvent.Duration.Days, 0, 0, 0).Add(endTimeDtPick.Value.TimeOfDay);
        this.recurrencePattern.PatternStartDate = recurrenceStartDtPick.Value;
        this.recurrencePattern.PatternEndDate = recurrenceEndDateDtPick.Value;
        // Exactly one pattern radio is checked because they share patternGrpBox. The first checked
        // branch decides RecurrenceType, and each sub-option maps to its own type, such as
        // MonthNth or YearNth.
        if(dailyRadBtn.Checked)
        {
          this.recurrencePattern.RecurrenceType = RecurrenceType.Daily;
          // int.Parse throws on empty or non-numeric text, for example "" or "a". The catch below
          // turns that into the pattern-error message.
          this.recurrencePattern.Interval = int.Parse(dailyIntervalTxtBox.Text);
          if(this.weekDayRadBtn.Checked)
          {
            this.recurrencePattern.DailyRecurrenceMode = DailyRecurrenceMode.WeekDay;
          }
          else if(weekendDayRadBtn.Checked)
          {
            this.recurrencePattern.DailyRecurrenceMode = DailyRecurrenceMode.WeekendDay;
          }
          else
          {
            this.recurrencePattern.DailyRecurrenceMode = DailyRecurrenceMode.Interval;
          }
        }
        else if(weeklyRadBtn.Checked)
        {
          this.recurrencePattern.RecurrenceType = RecurrenceType.Weekly;
          this.recurrencePattern.Interval = int.Parse(weeklyIntervalTxtBox.Text);
          // Zero days is possible here when no checkbox is ticked. See GetSelectedWeekDays.
          this.recurrencePattern.DayOfWeek = GetSelectedWeekDays();
        }
        else if(monthlyRadBtn.Checked)
        {
          if(monthNthRadBtn.Checked)
          {
            this.recurrencePattern.RecurrenceType = RecurrenceType.MonthNth;
            // The occurrence combo starts at index 0 in PopulateCombos, so SelectedValue holds an
            // OccurrenceInMonth unless the selection is cleared.
            this.recurrencePattern.OccurrenceInMonth = (OccurrenceInMonth)monthlyOccurrenceCmbBox.SelectedValue;
            // SelectedItem is null when nothing was selected. The cast then throws, and the catch
            // reports the error.
            this.recurrencePattern.DayOfWeek = (ScheduleDayOfWeek)((ComboItem)monthlyDayWeekCmbBox.SelectedItem).Value;
            this.recurrencePattern.Interval = int.Parse(monthNthIntervalTxtBox.Text);
          }
          else
          {
            this.recurrencePattern.RecurrenceType = RecurrenceType.Monthly;
            this.recurrencePattern.DayOfMonth = int.Parse(dayOfMonthTxtBox.Text);
            this.recurrencePattern.Interval = int.Parse(monthlyIntervalTxtBox.Text);
          }
        }
        else if(yearlyRadBtn.Checked)
        {
          if(yearNthRadBtn.Checked)
          {
            this.recurrencePattern.RecurrenceType = RecurrenceType.YearNth;
            // Month combo values are the ints 1 to 12, so the cast to int matches MonthOfYear.
            this.recurrencePattern.MonthOfYear = (int) ((ComboItem)monthOfYearNthCmbBox.SelectedItem).Value;
            this.recurrencePattern.OccurrenceInMonth = (OccurrenceInMonth)yearlyOccurrenceCmbBox.SelectedValue;
            this.recurrencePattern.DayOfWeek = (ScheduleDayOfWeek)((ComboItem)yearlyDayOfWeekCmbBox.SelectedItem).Value;
          }
          else
          {
            this.recurrencePattern.RecurrenceType = RecurrenceType.Yearly;
            this.recurrencePattern.MonthOfYear = (int)((ComboItem)monthOfYearCmbBox.SelectedItem).Value;
            this.recurrencePattern.DayOfMonth = int.Parse(yearlyDayOfMonthTxtBox.Text);
          }
        }
        // The three end-mode radios share grbRecurrenceRange, so the final else means
        // patternEndDateRadBtn is checked.
        if(noEndDateRadBtn.Checked)
        {
          this.recurrencePattern.RecurrenceEndMode = RecurrenceEndMode.NoEndDate;
        }
        else if(occurrencesRadBtn.Checked)
        {
          this.recurrencePattern.RecurrenceEndMode = RecurrenceEndMode.EndAfterOccurrences;
          // Parses the NumericEditBox text, which starts at "10" in the constructor or the
          // pattern's stored count when editing.
          this.recurrencePattern.Occurrences = int.Parse(occurrencesTxtBox.Text);
        }
        else
        {
          this.recurrencePattern.RecurrenceEndMode = RecurrenceEndMode.EndByDate;
          this.recurrencePattern.PatternEndDate = recurrenceEndDateDtPick.Value;
        }
      }
      catch
      {
        MessageBox.Show(Organizer.Properties.Resources.RecurrencePatternErrorMessage, Global.AssemblyTitle);
        this.recurrencePattern.EndEdit();
        return false;
      }
      this.recurrencePattern.EndEdit();
      // Each successful save gives the appointment a new GUID, even when an existing pattern was
      // only re-edited.
      this.calendarEvent.SetValue("RecurrencePatternGUID",Guid.NewGuid().ToString());
      return true;
    }
    /// <summary>
    /// Builds the same day-of-week items for the monthly and yearly combos, and separate month and
    /// occurrence items for each combo. The first three day items carry combined masks: every day,
    /// Mon to Fri, and Sat plus Sun.
    /// </summary>
    private void PopulateCombos()
    {
      ScheduleDayOfWeek dayMask = ScheduleDayOfWeek.Sun | ScheduleDayOfWeek.Mon | ScheduleDayOfWeek.Tue |
        ScheduleDayOfWeek.Wed | ScheduleDayOfWeek.Thu | ScheduleDayOfWeek.Fri |
        ScheduleDayOfWeek.Sat;
      ScheduleDayOfWeek weekdayMask = ScheduleDayOfWeek.Mon | ScheduleDayOfWeek.Tue | ScheduleDayOfWeek.Wed
        | ScheduleDayOfWeek.Thu |ScheduleDayOfWeek.Fri;
      ScheduleDayOfWeek weekendMask = ScheduleDayOfWeek.Sat | ScheduleDayOfWeek.Sun;
      ComboItem dayCombo = new ComboItem("Ημέρα", dayMask);
      ComboItem weekDayCombo = new ComboItem("Καθημερινή", weekdayMask);
      ComboItem weekendDayCombo = new ComboItem("Σαββατοκύριακο", weekendMask);
      ComboItem sundayCombo = new ComboItem("Κυριακή",ScheduleDayOfWeek.Sun);
      ComboItem mondayCombo = new ComboItem("Δευτέρα",ScheduleDayOfWeek.Mon);
      ComboItem tuesdayCombo = new ComboItem("Τρίτη",ScheduleDayOfWeek.Tue);
      ComboItem wednesdayCombo = new ComboItem("Τετάρτη",ScheduleDayOfWeek.Wed);
      ComboItem thursdayCombo = new ComboItem("Πέμπτη",ScheduleDayOfWeek.Thu);
      ComboItem fridayCombo = new ComboItem("Παρασκευή",ScheduleDayOfWeek.Fri);
      ComboItem saturdayCombo = new ComboItem("Σάββατο",ScheduleDayOfWeek.Sat);
      //add to combos
      monthlyDayWeekCmbBox.Items.Add(dayCombo);
      monthlyDayWeekCmbBox.Items.Add(weekDayCombo);
      monthlyDayWeekCmbBox.Items.Add(weekendDayCombo);
      monthlyDayWeekCmbBox.Items.Add(sundayCombo);
      monthlyDayWeekCmbBox.Items.Add(mondayCombo);
      monthlyDayWeekCmbBox.Items.Add(tuesdayCombo);
      monthlyDayWeekCmbBox.Items.Add(wednesdayCombo);
      monthlyDayWeekCmbBox.Items.Add(thursdayCombo);
      monthlyDayWeekCmbBox.Items.Add(fridayCombo);
      monthlyDayWeekCmbBox.Items.Add(saturdayCombo);
      monthlyDayWeekCmbBox.DisplayMember = "Text";
      monthlyDayWeekCmbBox.ValueMember = "Value";

      //add to combos
      yearlyDayOfWeekCmbBox.Items.Add(dayCombo);
      yearlyDayOfWeekCmbBox.Items.Add(weekDayCombo);
      yearlyDayOfWeekCmbBox.Items.Add(weekendDayCombo);
      yearlyDayOfWeekCmbBox.Items.Add(sundayCombo);
      yearlyDayOfWeekCmbBox.Items.Add(mondayCombo);
      yearlyDayOfWeekCmbBox.Items.Add(tuesdayCombo);
      yearlyDayOfWeekCmbBox.Items.Add(wednesdayCombo);
      yearlyDayOfWeekCmbBox.Items.Add(thursdayCombo);
      yearlyDayOfWeekCmbBox.Items.Add(fridayCombo);
      yearlyDayOfWeekCmbBox.Items.Add(saturdayCombo);
      yearlyDayOfWeekCmbBox.DisplayMember = "Text";
      yearlyDayOfWeekCmbBox.ValueMember = "Value";
      //add to occurence in month combo
      monthlyOccurrenceCmbBox.Items.Add("Πρώτη",OccurrenceInMonth.First);
      monthlyOccurrenceCmbBox.Items.Add("Δεύτερη",OccurrenceInMonth.Second);
      monthlyOccurrenceCmbBox.Items.Add("Τρίτη",OccurrenceInMonth.Third);
      monthlyOccurrenceCmbBox.Items.Add("Τέταρτη",OccurrenceInMonth.Fourth);
      monthlyOccurrenceCmbBox.Items.Add("Τελευταία",OccurrenceInMonth.Last);
      // Starting at index 0 keeps a value selected, which the casts in SetRecurrencePatternValues
      // depend on.
      monthlyOccurrenceCmbBox.SelectedIndex = 0;
      monthlyOccurrenceCmbBox.ValueMember = "Value";
      //add to yearly occurrence in month cmb Box
      yearlyOccurrenceCmbBox.Items.Add("Πρώτη",OccurrenceInMonth.First);
      yearlyOccurrenceCmbBox.Items.Add("Δεύτερη",OccurrenceInMonth.Second);
      yearlyOccurrenceCmbBox.Items.Add("Τρίτη",OccurrenceInMonth.Third);
      yearlyOccurrenceCmbBox.Items.Add("Τέταρτη",OccurrenceInMonth.Fourth);
      yearlyOccurrenceCmbBox.Items.Add("Τελευταία",OccurrenceInMonth.Last);
      yearlyOccurrenceCmbBox.SelectedIndex = 0;
      yearlyOccurrenceCmbBox.ValueMember = "Value";
      //add months to the combos
      monthOfYearCmbBox.Items.Add(new ComboItem("Ιανουαρίου", 1));
      monthOfYearCmbBox.Items.Add(new ComboItem("Φεβρουαρίου", 2));
      monthOfYearCmbBox.Items.Add(new ComboItem("Μαρτίου", 3));
      monthOfYearCmbBox.Items.Add(new ComboItem("Απρίλιο", 4));
      monthOfYearCmbBox.Items.Add(new ComboItem("Μαΐου", 5));
      monthOfYearCmbBox.Items.Add(new ComboItem("Ιουνίου", 6));
      monthOfYearCmbBox.Items.Add(new ComboItem("Ιουλίου", 7));
      monthOfYearCmbBox.Items.Add(new ComboItem("Αυγούστου", 8));
      monthOfYearCmbBox.Items.Add(new ComboItem("Σεπτεμβρίου", 9));
      monthOfYearCmbBox.Items.Add(new ComboItem("Οκτωβρίου", 10));
      monthOfYearCmbBox.Items.Add(new ComboItem("Νοεμβρίου", 11));
      monthOfYearCmbBox.Items.Add(new ComboItem("Δεκεμβρίου", 12));
      monthOfYearCmbBox.DisplayMember = "Text";
      monthOfYearCmbBox.ValueMember = "Value";
      //add months to nth month combo
      monthOfYearNthCmbBox.Items.Add(new ComboItem("Ιανουαρίου", 1));
      monthOfYearNthCmbBox.Items.Add(new ComboItem("Φεβρουαρίου", 2));
      monthOfYearNthCmbBox.Items.Add(new ComboItem("Μαρτίου", 3));
      monthOfYearNthCmbBox.Items.Add(new ComboItem("Απρίλιο", 4));
      monthOfYearNthCmbBox.Items.Add(new ComboItem("Μαΐου", 5));
      monthOfYearNthCmbBox.Items.Add(new ComboItem("Ιουνίου", 6));
      monthOfYearNthCmbBox.Items.Add(new ComboItem("Ιουλίου", 7));
      monthOfYearNthCmbBox.Items.Add(new ComboItem("Αυγούστου", 8));
      monthOfYearNthCmbBox.Items.Add(new ComboItem("Σεπτεμβρίου", 9));
      monthOfYearNthCmbBox.Items.Add(new ComboItem("Οκτωβρίου", 10));
      monthOfYearNthCmbBox.Items.Add(new ComboItem("Νοεμβρίου", 11));
      monthOfYearNthCmbBox.Items.Add(new ComboItem("Δεκεμβρίου", 12));
      monthOfYearNthCmbBox.DisplayMember = "Text";
      monthOfYearNthCmbBox.ValueMember = "Value";
    }
    /// <summary>
    /// Copies either an existing pattern or fresh defaults into the controls. Order matters: dates
    /// and times first, then the pattern-type radio, whose handler may refill fields, then explicit
    /// values that overwrite what the handler wrote.
    /// </summary>
    private void SetDefaultValues()
    {
      //the user is attempt to edit a recurring appointment
      removeRecurrenceBtn.Enabled = calendarEvent.RecurrencePattern != null;
      // Edit path. It returns before the new-pattern defaults at the end of the method.
      if(calendarEvent.RecurrencePattern != null)
      {
        this.recurrenceEndDateDtPick.Value = recurrencePattern.PatternEndDate;
        this.recurrenceStartDtPick.Value = recurrencePattern.PatternStartDate;
        this.startTimeDtPick.Value = calendarEvent.StartTime;
        endTimeDtPick.Value = calendarEvent.EndTime;
        occurrencesTxtBox.Text = recurrencePattern.Occurrences.ToString();

        // The pattern-type radio buttons share one group, so checking one here also unchecks the
        // previous one. That runs both CheckedChanged handlers, which leave an existing pattern as it is.
        switch(recurrencePattern.RecurrenceType)
        {
          case RecurrenceType.Daily:
           // Raises dailyRadBtn_CheckedChanged, and weeklyRadBtn_CheckedChanged for the uncheck.
           // The lines after it then set the daily fields explicitly.
           this.dailyRadBtn.Checked = true; 
           dailyIntervalTxtBox.Text = recurrencePattern.Interval.ToString();
           this.dailyIntervalRadBtn.Checked = (recurrencePattern.DailyRecurrenceMode  == DailyRecurrenceMode.Interval);
           this.weekendDayRadBtn.Checked = (recurrencePattern.DailyRecurrenceMode  == DailyRecurrenceMode.WeekendDay);
           this.weekDayRadBtn.Checked = (recurrencePattern.DailyRecurrenceMode  == DailyRecurrenceMode.WeekDay);
           break;
          case RecurrenceType.Weekly:
           // weeklyRadBtn is already checked from the designer, so this assignment raises no
           // CheckedChanged. That is why the days and interval are set by hand here.
           this.weeklyRadBtn.Checked = true;
           SelectDaysOfWeek();
           weeklyIntervalTxtBox.Text = recurrencePattern.Interval.ToString();             
           break;
          case RecurrenceType.Monthly:
           this.monthlyRadBtn.Checked = true;
           this.dayOfMonthRadBtn.Checked = true;
           this.dayOfMonthTxtBox.Text = recurrencePattern.DayOfMonth.ToString();
           this.monthlyIntervalTxtBox.Text = recurrencePattern.Interval.ToString();             
           break;
          case RecurrenceType.MonthNth:
            // The sub-option radio is checked before monthlyRadBtn. The monthly handler then fills
            // the day combo, the occurrence combo and both interval boxes from the pattern.
            monthNthRadBtn.Checked = true;
            monthlyRadBtn.Checked = true;
            monthlyDayWeekCmbBox.SelectedValue = recurrencePattern.DayOfWeek;
            monthNthIntervalTxtBox.Text = recurrencePattern.Interval.ToString();             
            break;
          case RecurrenceType.Yearly:
            this.yearlyRadBtn.Checked = true;
            this.monthOfYearRadBtn.Checked = true;
            // Selects the month item whose int value equals MonthOfYear. Every item is checked,
            // and the values 1 to 12 are unique.
            foreach(ComboItem item in monthOfYearCmbBox.Items)
            {
              if((int)item.Value == recurrencePattern.MonthOfYear)
              {
                monthOfYearCmbBox.SelectedItem = item;
              }
            }
            yearlyDayOfMonthTxtBox.Text = recurrencePattern.DayOfMonth.ToString();
            break;
          case RecurrenceType.YearNth:
            this.yearNthRadBtn.Checked = true;
            this.yearlyRadBtn.Checked = true;
            this.monthOfYearNthCmbBox.SelectedValue = recurrencePattern.MonthOfYear;
            this.yearlyOccurrenceCmbBox.SelectedValue = recurrencePattern.OccurrenceInMonth;
            // Searches by index for the day item whose mask equals the pattern's DayOfWeek.
            // Example: Mon|Tue|Wed|Thu|Fri matches the weekday item at index 1.
            for(int i = 0 ; i < this.yearlyDayOfWeekCmbBox.Items.Count; i++)
            {
              if((ScheduleDayOfWeek)((ComboItem)yearlyDayOfWeekCmbBox.Items[i]).Value == recurrencePattern.DayOfWeek)
              {
                yearlyDayOfWeekCmbBox.SelectedIndex = i;
              }
            }
            break;
        }
        // Neither match leaves noEndDateRadBtn, which the constructor checked, as the end mode.
        if(recurrencePattern.RecurrenceEndMode == RecurrenceEndMode.EndByDate)
        {
          patternEndDateRadBtn.Checked = true;
          return;
        }
        if(recurrencePattern.RecurrenceEndMode == RecurrenceEndMode.EndAfterOccurrences)
        {
          occurrencesRadBtn.Checked = true;
          return;
        }
        return;
      }
      //the user is creating a new recurring object
      this.startTimeDtPick.Value = calendarEvent.StartTime;
      endTimeDtPick.Value = calendarEvent.EndTime;
      // A new pattern starts on the appointment's date, with the time stripped.
      this.recurrenceStartDtPick.Value = calendarEvent.StartTime.Date;
      // The default end date is the start plus 63 days, which is nine weeks. For example, a start
      // on March 1 gives May 3 in a non-leap year.
      this.recurrenceEndDateDtPick.Value = this.recurrenceStartDtPick.Value.AddDays(63);
      // Already checked from the designer, so no handler runs. The next two lines do the weekly
      // setup by hand, and the weekly interval box keeps its designer text.
      this.weeklyRadBtn.Checked = true;
      this.recurrencePattern.SetDefaultValuesForDate(recurrenceStartDtPick.Value);
      SelectDaysOfWeek();
    }
    /// <summary>
    /// Each checkbox is set or cleared from its own bit, so a checkbox that was ticked earlier is
    /// cleared when its bit is absent.
    /// </summary>
    private void SelectDaysOfWeek()
    {
      if((this.recurrencePattern.DayOfWeek & ScheduleDayOfWeek.Mon) != 0)
      {
        mondayChkBox.Checked = true;
      }
      else
      {
        mondayChkBox.Checked = false;
      } 
      if((this.recurrencePattern.DayOfWeek & ScheduleDayOfWeek.Tue) != 0)
      {
        tuesdayChkBox.Checked = true;
      }
      else
      {
        tuesdayChkBox.Checked = false;
      } 
      if((this.recurrencePattern.DayOfWeek & ScheduleDayOfWeek.Wed) != 0)
      {
        wednesdayChkBox.Checked = true;
      }
      else
      {
        wednesdayChkBox.Checked = false;
      } 
      if((this.recurrencePattern.DayOfWeek & ScheduleDayOfWeek.Thu) != 0)
      {
        thursdayChkBox.Checked = true;
      }
      else
      {
        thursdayChkBox.Checked = false;
      } 
      if((this.recurrencePattern.DayOfWeek & ScheduleDayOfWeek.Fri) != 0)
      {
        fridayChkBox.Checked = true;
      }
      else
      {
        fridayChkBox.Checked = false;
      } 
      if((this.recurrencePattern.DayOfWeek & ScheduleDayOfWeek.Sat) != 0)
      {
        saturdayChkBox.Checked = true;
      }
      else
      {
        saturdayChkBox.Checked = false;
      }     
      if((this.recurrencePattern.DayOfWeek & ScheduleDayOfWeek.Sun) != 0)
      {
        sundayChkBox.Checked = true;
      }
      else
      {
        sundayChkBox.Checked = false;
      }
    }
    /// <summary>
    /// ORs one flag per ticked checkbox, starting from 0. Ticking Monday and Friday gives Mon|Fri,
    /// and ticking none gives 0.
    /// </summary>
    private ScheduleDayOfWeek GetSelectedWeekDays()
    {
      ScheduleDayOfWeek returnDays = 0;
      if(mondayChkBox.Checked)
      {
        returnDays |= ScheduleDayOfWeek.Mon;
      }
      if(tuesdayChkBox.Checked)
      {
        returnDays |= ScheduleDayOfWeek.Tue;
      }
      if(wednesdayChkBox.Checked)
      {
        returnDays |= ScheduleDayOfWeek.Wed;
      }
      if(thursdayChkBox.Checked)
      {
        returnDays |= ScheduleDayOfWeek.Thu;
      }
      if(fridayChkBox.Checked)
      {
        returnDays |= ScheduleDayOfWeek.Fri;
      }
      if(saturdayChkBox.Checked)
      {
        returnDays |= ScheduleDayOfWeek.Sat;
      }
      if(sundayChkBox.Checked)
      {
        returnDays |= ScheduleDayOfWeek.Sun;
      }
      return returnDays;
    }    
    #endregion

    private void RecurrenceForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // F12 saves like the OK button. This works from any control because the designer sets
      // KeyPreview, which lets the form see the key first.
      if(e.KeyCode == Keys.F12)
        SaveAndClose();
    }

    /// <summary>
    /// Disposes the designer component container along with the form.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// Designer layout. AcceptButton and CancelButton map Enter to okBtn and Esc to cancelBtn. Only
    /// the weekly pattern panel starts visible, and event handlers are wired for the pattern
    /// radios, the three buttons, KeyDown and Load.
    /// </summary>
    private void InitializeComponent()
    {
      monthOfYearRadBtn = new System.Windows.Forms.RadioButton();
      yearlyDayOfWeekCmbBox = new System.Windows.Forms.ComboBox();
      yearNthRadBtn = new System.Windows.Forms.RadioButton();
      grbRecurrenceRange = new System.Windows.Forms.GroupBox();
      noEndDateRadBtn = new System.Windows.Forms.RadioButton();
      recurrenceStartDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
      label3 = new System.Windows.Forms.Label();
      occurrencesRadBtn = new System.Windows.Forms.RadioButton();
      patternEndDateRadBtn = new System.Windows.Forms.RadioButton();
      recurrenceEndDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
      label10 = new System.Windows.Forms.Label();
      monthOfYearCmbBox = new System.Windows.Forms.ComboBox();
      monthOfYearNthCmbBox = new System.Windows.Forms.ComboBox();
      yearlyDayOfMonthTxtBox = new System.Windows.Forms.TextBox();
      weeklyPatternGrpBox = new System.Windows.Forms.GroupBox();
      mondayChkBox = new System.Windows.Forms.CheckBox();
      weeklyIntervalTxtBox = new System.Windows.Forms.TextBox();
      tuesdayChkBox = new System.Windows.Forms.CheckBox();
      wednesdayChkBox = new System.Windows.Forms.CheckBox();
      sundayChkBox = new System.Windows.Forms.CheckBox();
      thursdayChkBox = new System.Windows.Forms.CheckBox();
      saturdayChkBox = new System.Windows.Forms.CheckBox();
      fridayChkBox = new System.Windows.Forms.CheckBox();
      label4 = new System.Windows.Forms.Label();
      label9 = new System.Windows.Forms.Label();
      label11 = new System.Windows.Forms.Label();
      weekendDayRadBtn = new System.Windows.Forms.RadioButton();
      yearlyOccurrenceCmbBox = new Janus.Windows.EditControls.UIComboBox();
      yearlyPatternGrpBox = new System.Windows.Forms.GroupBox();
      label14 = new System.Windows.Forms.Label();
      removeRecurrenceBtn = new System.Windows.Forms.Button();
      cancelBtn = new System.Windows.Forms.Button();
      okBtn = new System.Windows.Forms.Button();
      weekDayRadBtn = new System.Windows.Forms.RadioButton();
      monthlyOccurrenceCmbBox = new Janus.Windows.EditControls.UIComboBox();
      monthNthIntervalTxtBox = new System.Windows.Forms.TextBox();
      label6 = new System.Windows.Forms.Label();
      yearlyRadBtn = new System.Windows.Forms.RadioButton();
      monthlyRadBtn = new System.Windows.Forms.RadioButton();
      monthlyDayWeekCmbBox = new System.Windows.Forms.ComboBox();
      patternGrpBox = new System.Windows.Forms.GroupBox();
      weeklyRadBtn = new System.Windows.Forms.RadioButton();
      dailyRadBtn = new System.Windows.Forms.RadioButton();
      monthlyPatternGrpBox = new System.Windows.Forms.GroupBox();
      monthNthRadBtn = new System.Windows.Forms.RadioButton();
      label7 = new System.Windows.Forms.Label();
      monthlyIntervalTxtBox = new System.Windows.Forms.TextBox();
      label5 = new System.Windows.Forms.Label();
      dayOfMonthTxtBox = new System.Windows.Forms.TextBox();
      dayOfMonthRadBtn = new System.Windows.Forms.RadioButton();
      label8 = new System.Windows.Forms.Label();
      dailyPatternGrpBox = new System.Windows.Forms.GroupBox();
      dailyIntervalTxtBox = new System.Windows.Forms.TextBox();
      dailyIntervalRadBtn = new System.Windows.Forms.RadioButton();
      startTimeDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
      appointmentTimeGrpBox = new System.Windows.Forms.GroupBox();
      label1 = new System.Windows.Forms.Label();
      label2 = new System.Windows.Forms.Label();
      endTimeDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
      occurrencesTxtBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
      grbRecurrenceRange.SuspendLayout();
      weeklyPatternGrpBox.SuspendLayout();
      yearlyPatternGrpBox.SuspendLayout();
      patternGrpBox.SuspendLayout();
      monthlyPatternGrpBox.SuspendLayout();
      dailyPatternGrpBox.SuspendLayout();
      appointmentTimeGrpBox.SuspendLayout();
      SuspendLayout();
      // 
      // monthOfYearRadBtn
      // 
      monthOfYearRadBtn.Checked = true;
      monthOfYearRadBtn.Location = new System.Drawing.Point(8, 17);
      monthOfYearRadBtn.Name = "monthOfYearRadBtn";
      monthOfYearRadBtn.Size = new System.Drawing.Size(48, 20);
      monthOfYearRadBtn.TabIndex = 0;
      monthOfYearRadBtn.TabStop = true;
      monthOfYearRadBtn.Text = "Κάθε";
      monthOfYearRadBtn.UseCompatibleTextRendering = true;
      // 
      // yearlyDayOfWeekCmbBox
      // 
      yearlyDayOfWeekCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      yearlyDayOfWeekCmbBox.Location = new System.Drawing.Point(146, 49);
      yearlyDayOfWeekCmbBox.Name = "yearlyDayOfWeekCmbBox";
      yearlyDayOfWeekCmbBox.Size = new System.Drawing.Size(108, 21);
      yearlyDayOfWeekCmbBox.TabIndex = 5;
      // 
      // yearNthRadBtn
      // 
      yearNthRadBtn.Location = new System.Drawing.Point(8, 49);
      yearNthRadBtn.Name = "yearNthRadBtn";
      yearNthRadBtn.Size = new System.Drawing.Size(44, 21);
      yearNthRadBtn.TabIndex = 1;
      yearNthRadBtn.Text = "Την";
      yearNthRadBtn.UseCompatibleTextRendering = true;
      // 
      // grbRecurrenceRange
      // 
      grbRecurrenceRange.Controls.Add(occurrencesTxtBox);
      grbRecurrenceRange.Controls.Add(noEndDateRadBtn);
      grbRecurrenceRange.Controls.Add(recurrenceStartDtPick);
      grbRecurrenceRange.Controls.Add(label3);
      grbRecurrenceRange.Controls.Add(occurrencesRadBtn);
      grbRecurrenceRange.Controls.Add(patternEndDateRadBtn);
      grbRecurrenceRange.Controls.Add(recurrenceEndDateDtPick);
      grbRecurrenceRange.Controls.Add(label10);
      grbRecurrenceRange.Location = new System.Drawing.Point(8, 198);
      grbRecurrenceRange.Name = "grbRecurrenceRange";
      grbRecurrenceRange.Size = new System.Drawing.Size(501, 108);
      grbRecurrenceRange.TabIndex = 2;
      grbRecurrenceRange.TabStop = false;
      grbRecurrenceRange.Text = "Εύρος Επανάληψης";
      grbRecurrenceRange.UseCompatibleTextRendering = true;
      // 
      // noEndDateRadBtn
      // 
      noEndDateRadBtn.AutoSize = true;
      noEndDateRadBtn.Checked = true;
      noEndDateRadBtn.Location = new System.Drawing.Point(208, 24);
      noEndDateRadBtn.Name = "noEndDateRadBtn";
      noEndDateRadBtn.Size = new System.Drawing.Size(147, 18);
      noEndDateRadBtn.TabIndex = 1;
      noEndDateRadBtn.TabStop = true;
      noEndDateRadBtn.Text = "Χωρίς ημερομηνία λήξης";
      noEndDateRadBtn.UseCompatibleTextRendering = true;
      // 
      // recurrenceStartDtPick
      // 
      recurrenceStartDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2006, 7, 1, 0, 0, 0, 0);
      recurrenceStartDtPick.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
      recurrenceStartDtPick.DropDownCalendar.Name = "";
      recurrenceStartDtPick.DropDownCalendar.Size = new System.Drawing.Size(164, 167);
      recurrenceStartDtPick.DropDownCalendar.TabIndex = 0;
      recurrenceStartDtPick.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2007;
      recurrenceStartDtPick.Location = new System.Drawing.Point(56, 24);
      recurrenceStartDtPick.Name = "recurrenceStartDtPick";
      recurrenceStartDtPick.Size = new System.Drawing.Size(128, 20);
      recurrenceStartDtPick.TabIndex = 0;
      recurrenceStartDtPick.Value = new System.DateTime(2004, 2, 15, 0, 0, 0, 0);
      // 
      // label3
      // 
      label3.Location = new System.Drawing.Point(8, 24);
      label3.Name = "label3";
      label3.Size = new System.Drawing.Size(48, 20);
      label3.TabIndex = 1;
      label3.Text = "Έναρξη:";
      label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label3.UseCompatibleTextRendering = true;
      // 
      // occurrencesRadBtn
      // 
      occurrencesRadBtn.AutoSize = true;
      occurrencesRadBtn.Location = new System.Drawing.Point(208, 48);
      occurrencesRadBtn.Name = "occurrencesRadBtn";
      occurrencesRadBtn.Size = new System.Drawing.Size(100, 18);
      occurrencesRadBtn.TabIndex = 2;
      occurrencesRadBtn.Text = "Λήξη μετά από:";
      occurrencesRadBtn.UseCompatibleTextRendering = true;
      // 
      // patternEndDateRadBtn
      // 
      patternEndDateRadBtn.AutoSize = true;
      patternEndDateRadBtn.Location = new System.Drawing.Point(208, 72);
      patternEndDateRadBtn.Name = "patternEndDateRadBtn";
      patternEndDateRadBtn.Size = new System.Drawing.Size(120, 18);
      patternEndDateRadBtn.TabIndex = 3;
      patternEndDateRadBtn.Text = "Ημερομηνία Λήξης:";
      patternEndDateRadBtn.UseCompatibleTextRendering = true;
      // 
      // recurrenceEndDateDtPick
      // 
      recurrenceEndDateDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2006, 7, 1, 0, 0, 0, 0);
      recurrenceEndDateDtPick.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
      recurrenceEndDateDtPick.DropDownCalendar.Name = "";
      recurrenceEndDateDtPick.DropDownCalendar.Size = new System.Drawing.Size(164, 167);
      recurrenceEndDateDtPick.DropDownCalendar.TabIndex = 0;
      recurrenceEndDateDtPick.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2007;
      recurrenceEndDateDtPick.Location = new System.Drawing.Point(334, 72);
      recurrenceEndDateDtPick.Name = "recurrenceEndDateDtPick";
      recurrenceEndDateDtPick.Size = new System.Drawing.Size(136, 20);
      recurrenceEndDateDtPick.TabIndex = 5;
      recurrenceEndDateDtPick.Value = new System.DateTime(2004, 2, 15, 0, 0, 0, 0);
      // 
      // label10
      // 
      label10.Location = new System.Drawing.Point(352, 49);
      label10.Name = "label10";
      label10.Size = new System.Drawing.Size(72, 17);
      label10.TabIndex = 4;
      label10.Text = "επαναλήψεις";
      label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label10.UseCompatibleTextRendering = true;
      // 
      // monthOfYearCmbBox
      // 
      monthOfYearCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      monthOfYearCmbBox.Location = new System.Drawing.Point(96, 17);
      monthOfYearCmbBox.Name = "monthOfYearCmbBox";
      monthOfYearCmbBox.Size = new System.Drawing.Size(104, 21);
      monthOfYearCmbBox.TabIndex = 3;
      // 
      // monthOfYearNthCmbBox
      // 
      monthOfYearNthCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      monthOfYearNthCmbBox.Location = new System.Drawing.Point(290, 49);
      monthOfYearNthCmbBox.Name = "monthOfYearNthCmbBox";
      monthOfYearNthCmbBox.Size = new System.Drawing.Size(92, 21);
      monthOfYearNthCmbBox.TabIndex = 6;
      // 
      // yearlyDayOfMonthTxtBox
      // 
      yearlyDayOfMonthTxtBox.Location = new System.Drawing.Point(56, 17);
      yearlyDayOfMonthTxtBox.Name = "yearlyDayOfMonthTxtBox";
      yearlyDayOfMonthTxtBox.Size = new System.Drawing.Size(32, 20);
      yearlyDayOfMonthTxtBox.TabIndex = 2;
      yearlyDayOfMonthTxtBox.Text = "1";
      yearlyDayOfMonthTxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // weeklyPatternGrpBox
      // 
      weeklyPatternGrpBox.Controls.Add(mondayChkBox);
      weeklyPatternGrpBox.Controls.Add(weeklyIntervalTxtBox);
      weeklyPatternGrpBox.Controls.Add(tuesdayChkBox);
      weeklyPatternGrpBox.Controls.Add(wednesdayChkBox);
      weeklyPatternGrpBox.Controls.Add(sundayChkBox);
      weeklyPatternGrpBox.Controls.Add(thursdayChkBox);
      weeklyPatternGrpBox.Controls.Add(saturdayChkBox);
      weeklyPatternGrpBox.Controls.Add(fridayChkBox);
      weeklyPatternGrpBox.Controls.Add(label4);
      weeklyPatternGrpBox.Controls.Add(label9);
      weeklyPatternGrpBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
      weeklyPatternGrpBox.Location = new System.Drawing.Point(105, 16);
      weeklyPatternGrpBox.Name = "weeklyPatternGrpBox";
      weeklyPatternGrpBox.Size = new System.Drawing.Size(390, 96);
      weeklyPatternGrpBox.TabIndex = 5;
      weeklyPatternGrpBox.TabStop = false;
      // 
      // mondayChkBox
      // 
      mondayChkBox.AutoSize = true;
      mondayChkBox.Location = new System.Drawing.Point(94, 50);
      mondayChkBox.Name = "mondayChkBox";
      mondayChkBox.Size = new System.Drawing.Size(67, 18);
      mondayChkBox.TabIndex = 2;
      mondayChkBox.Text = "Δευτέρα";
      mondayChkBox.UseCompatibleTextRendering = true;
      // 
      // weeklyIntervalTxtBox
      // 
      weeklyIntervalTxtBox.Location = new System.Drawing.Point(104, 16);
      weeklyIntervalTxtBox.MaxLength = 2;
      weeklyIntervalTxtBox.Name = "weeklyIntervalTxtBox";
      weeklyIntervalTxtBox.Size = new System.Drawing.Size(32, 20);
      weeklyIntervalTxtBox.TabIndex = 0;
      weeklyIntervalTxtBox.Text = "1";
      weeklyIntervalTxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tuesdayChkBox
      // 
      tuesdayChkBox.AutoSize = true;
      tuesdayChkBox.Location = new System.Drawing.Point(199, 50);
      tuesdayChkBox.Name = "tuesdayChkBox";
      tuesdayChkBox.Size = new System.Drawing.Size(51, 18);
      tuesdayChkBox.TabIndex = 3;
      tuesdayChkBox.Text = "Τρίτη";
      tuesdayChkBox.UseCompatibleTextRendering = true;
      // 
      // wednesdayChkBox
      // 
      wednesdayChkBox.AutoSize = true;
      wednesdayChkBox.Location = new System.Drawing.Point(290, 50);
      wednesdayChkBox.Name = "wednesdayChkBox";
      wednesdayChkBox.Size = new System.Drawing.Size(66, 18);
      wednesdayChkBox.TabIndex = 4;
      wednesdayChkBox.Text = "Τετάρτη";
      wednesdayChkBox.UseCompatibleTextRendering = true;
      // 
      // sundayChkBox
      // 
      sundayChkBox.AutoSize = true;
      sundayChkBox.Location = new System.Drawing.Point(8, 50);
      sundayChkBox.Name = "sundayChkBox";
      sundayChkBox.Size = new System.Drawing.Size(65, 18);
      sundayChkBox.TabIndex = 1;
      sundayChkBox.Text = "Κυριακή";
      sundayChkBox.UseCompatibleTextRendering = true;
      // 
      // thursdayChkBox
      // 
      thursdayChkBox.AutoSize = true;
      thursdayChkBox.Location = new System.Drawing.Point(8, 72);
      thursdayChkBox.Name = "thursdayChkBox";
      thursdayChkBox.Size = new System.Drawing.Size(62, 18);
      thursdayChkBox.TabIndex = 5;
      thursdayChkBox.Text = "Πέμπτη";
      thursdayChkBox.UseCompatibleTextRendering = true;
      // 
      // saturdayChkBox
      // 
      saturdayChkBox.AutoSize = true;
      saturdayChkBox.Location = new System.Drawing.Point(199, 72);
      saturdayChkBox.Name = "saturdayChkBox";
      saturdayChkBox.Size = new System.Drawing.Size(68, 18);
      saturdayChkBox.TabIndex = 7;
      saturdayChkBox.Text = "Σάββατο";
      saturdayChkBox.UseCompatibleTextRendering = true;
      // 
      // fridayChkBox
      // 
      fridayChkBox.AutoSize = true;
      fridayChkBox.Location = new System.Drawing.Point(94, 72);
      fridayChkBox.Name = "fridayChkBox";
      fridayChkBox.Size = new System.Drawing.Size(81, 18);
      fridayChkBox.TabIndex = 6;
      fridayChkBox.Text = "Παρασκευή";
      fridayChkBox.UseCompatibleTextRendering = true;
      // 
      // label4
      // 
      label4.Location = new System.Drawing.Point(8, 16);
      label4.Name = "label4";
      label4.Size = new System.Drawing.Size(90, 20);
      label4.TabIndex = 4;
      label4.Text = "Επανάληψη κάθε";
      label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label4.UseCompatibleTextRendering = true;
      // 
      // label9
      // 
      label9.Location = new System.Drawing.Point(144, 16);
      label9.Name = "label9";
      label9.Size = new System.Drawing.Size(77, 20);
      label9.TabIndex = 0;
      label9.Text = "εβδομάδα(ες):";
      label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label9.UseCompatibleTextRendering = true;
      // 
      // label11
      // 
      label11.Location = new System.Drawing.Point(104, 18);
      label11.Name = "label11";
      label11.Size = new System.Drawing.Size(55, 20);
      label11.TabIndex = 4;
      label11.Text = "ημέρα(ες)";
      label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label11.UseCompatibleTextRendering = true;
      // 
      // weekendDayRadBtn
      // 
      weekendDayRadBtn.Location = new System.Drawing.Point(8, 72);
      weekendDayRadBtn.Name = "weekendDayRadBtn";
      weekendDayRadBtn.Size = new System.Drawing.Size(160, 16);
      weekendDayRadBtn.TabIndex = 2;
      weekendDayRadBtn.Text = "Κάθε Σαββατοκύριακο";
      weekendDayRadBtn.UseCompatibleTextRendering = true;
      // 
      // yearlyOccurrenceCmbBox
      // 
      yearlyOccurrenceCmbBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
      yearlyOccurrenceCmbBox.Location = new System.Drawing.Point(56, 49);
      yearlyOccurrenceCmbBox.Name = "yearlyOccurrenceCmbBox";
      yearlyOccurrenceCmbBox.Size = new System.Drawing.Size(84, 20);
      yearlyOccurrenceCmbBox.TabIndex = 4;
      // 
      // yearlyPatternGrpBox
      // 
      yearlyPatternGrpBox.Controls.Add(yearlyOccurrenceCmbBox);
      yearlyPatternGrpBox.Controls.Add(yearlyDayOfMonthTxtBox);
      yearlyPatternGrpBox.Controls.Add(monthOfYearRadBtn);
      yearlyPatternGrpBox.Controls.Add(yearlyDayOfWeekCmbBox);
      yearlyPatternGrpBox.Controls.Add(yearNthRadBtn);
      yearlyPatternGrpBox.Controls.Add(monthOfYearCmbBox);
      yearlyPatternGrpBox.Controls.Add(monthOfYearNthCmbBox);
      yearlyPatternGrpBox.Controls.Add(label14);
      yearlyPatternGrpBox.Location = new System.Drawing.Point(105, 16);
      yearlyPatternGrpBox.Name = "yearlyPatternGrpBox";
      yearlyPatternGrpBox.Size = new System.Drawing.Size(390, 96);
      yearlyPatternGrpBox.TabIndex = 5;
      yearlyPatternGrpBox.TabStop = false;
      yearlyPatternGrpBox.UseCompatibleTextRendering = true;
      yearlyPatternGrpBox.Visible = false;
      // 
      // label14
      // 
      label14.Location = new System.Drawing.Point(260, 49);
      label14.Name = "label14";
      label14.Size = new System.Drawing.Size(24, 21);
      label14.TabIndex = 6;
      label14.Text = "του";
      label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      label14.UseCompatibleTextRendering = true;
      // 
      // removeRecurrenceBtn
      // 
      removeRecurrenceBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
      removeRecurrenceBtn.Location = new System.Drawing.Point(213, 315);
      removeRecurrenceBtn.Name = "removeRecurrenceBtn";
      removeRecurrenceBtn.Size = new System.Drawing.Size(136, 23);
      removeRecurrenceBtn.TabIndex = 3;
      removeRecurrenceBtn.Text = "Διαγραφή Επανάληψης";
      removeRecurrenceBtn.UseCompatibleTextRendering = true;
      removeRecurrenceBtn.Click += new System.EventHandler(removeRecurrenceBtn_Click);
      // 
      // cancelBtn
      // 
      cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      cancelBtn.Location = new System.Drawing.Point(437, 315);
      cancelBtn.Name = "cancelBtn";
      cancelBtn.Size = new System.Drawing.Size(72, 23);
      cancelBtn.TabIndex = 5;
      cancelBtn.Text = "Άκυρο";
      cancelBtn.UseCompatibleTextRendering = true;
      cancelBtn.Click += new System.EventHandler(cancelBtn_Click);
      // 
      // okBtn
      // 
      okBtn.Location = new System.Drawing.Point(357, 315);
      okBtn.Name = "okBtn";
      okBtn.Size = new System.Drawing.Size(72, 23);
      okBtn.TabIndex = 4;
      okBtn.Text = "Ok";
      okBtn.UseCompatibleTextRendering = true;
      okBtn.Click += new System.EventHandler(okBtn_Click);
      // 
      // weekDayRadBtn
      // 
      weekDayRadBtn.Location = new System.Drawing.Point(8, 46);
      weekDayRadBtn.Name = "weekDayRadBtn";
      weekDayRadBtn.Size = new System.Drawing.Size(160, 16);
      weekDayRadBtn.TabIndex = 1;
      weekDayRadBtn.Text = "Κάθε εργάσιμη";
      weekDayRadBtn.UseCompatibleTextRendering = true;
      // 
      // monthlyOccurrenceCmbBox
      // 
      monthlyOccurrenceCmbBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
      monthlyOccurrenceCmbBox.Location = new System.Drawing.Point(56, 49);
      monthlyOccurrenceCmbBox.Name = "monthlyOccurrenceCmbBox";
      monthlyOccurrenceCmbBox.Size = new System.Drawing.Size(82, 20);
      monthlyOccurrenceCmbBox.TabIndex = 4;
      // 
      // monthNthIntervalTxtBox
      // 
      monthNthIntervalTxtBox.Location = new System.Drawing.Point(296, 49);
      monthNthIntervalTxtBox.MaxLength = 2;
      monthNthIntervalTxtBox.Name = "monthNthIntervalTxtBox";
      monthNthIntervalTxtBox.Size = new System.Drawing.Size(32, 20);
      monthNthIntervalTxtBox.TabIndex = 6;
      monthNthIntervalTxtBox.Text = "1";
      monthNthIntervalTxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label6
      // 
      label6.Location = new System.Drawing.Point(258, 49);
      label6.Name = "label6";
      label6.Size = new System.Drawing.Size(32, 20);
      label6.TabIndex = 8;
      label6.Text = "κάθε";
      label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      label6.UseCompatibleTextRendering = true;
      // 
      // yearlyRadBtn
      // 
      yearlyRadBtn.Location = new System.Drawing.Point(8, 89);
      yearlyRadBtn.Name = "yearlyRadBtn";
      yearlyRadBtn.Size = new System.Drawing.Size(90, 16);
      yearlyRadBtn.TabIndex = 3;
      yearlyRadBtn.Text = "Ετησίως";
      yearlyRadBtn.UseCompatibleTextRendering = true;
      yearlyRadBtn.CheckedChanged += new System.EventHandler(yearlyRadBtn_CheckedChanged);
      // 
      // monthlyRadBtn
      // 
      monthlyRadBtn.Location = new System.Drawing.Point(8, 66);
      monthlyRadBtn.Name = "monthlyRadBtn";
      monthlyRadBtn.Size = new System.Drawing.Size(90, 16);
      monthlyRadBtn.TabIndex = 2;
      monthlyRadBtn.Text = "Μηνιαία";
      monthlyRadBtn.UseCompatibleTextRendering = true;
      monthlyRadBtn.CheckedChanged += new System.EventHandler(monthlyRadBtn_CheckedChanged);
      // 
      // monthlyDayWeekCmbBox
      // 
      monthlyDayWeekCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      monthlyDayWeekCmbBox.Location = new System.Drawing.Point(144, 49);
      monthlyDayWeekCmbBox.Name = "monthlyDayWeekCmbBox";
      monthlyDayWeekCmbBox.Size = new System.Drawing.Size(110, 21);
      monthlyDayWeekCmbBox.TabIndex = 5;
      // 
      // patternGrpBox
      // 
      patternGrpBox.Controls.Add(yearlyPatternGrpBox);
      patternGrpBox.Controls.Add(weeklyRadBtn);
      patternGrpBox.Controls.Add(dailyRadBtn);
      patternGrpBox.Controls.Add(monthlyRadBtn);
      patternGrpBox.Controls.Add(yearlyRadBtn);
      patternGrpBox.Controls.Add(monthlyPatternGrpBox);
      patternGrpBox.Controls.Add(dailyPatternGrpBox);
      patternGrpBox.Controls.Add(weeklyPatternGrpBox);
      patternGrpBox.Location = new System.Drawing.Point(8, 70);
      patternGrpBox.Name = "patternGrpBox";
      patternGrpBox.Size = new System.Drawing.Size(501, 120);
      patternGrpBox.TabIndex = 1;
      patternGrpBox.TabStop = false;
      patternGrpBox.Text = "Τύπος Επανάληψης";
      patternGrpBox.UseCompatibleTextRendering = true;
      // 
      // weeklyRadBtn
      // 
      weeklyRadBtn.Checked = true;
      weeklyRadBtn.Location = new System.Drawing.Point(8, 43);
      weeklyRadBtn.Name = "weeklyRadBtn";
      weeklyRadBtn.Size = new System.Drawing.Size(90, 16);
      weeklyRadBtn.TabIndex = 1;
      weeklyRadBtn.TabStop = true;
      weeklyRadBtn.Text = "Εβδομαδιαία";
      weeklyRadBtn.UseCompatibleTextRendering = true;
      weeklyRadBtn.CheckedChanged += new System.EventHandler(weeklyRadBtn_CheckedChanged);
      // 
      // dailyRadBtn
      // 
      dailyRadBtn.Location = new System.Drawing.Point(8, 20);
      dailyRadBtn.Name = "dailyRadBtn";
      dailyRadBtn.Size = new System.Drawing.Size(90, 16);
      dailyRadBtn.TabIndex = 0;
      dailyRadBtn.Text = "Καθημερινά";
      dailyRadBtn.UseCompatibleTextRendering = true;
      dailyRadBtn.CheckedChanged += new System.EventHandler(dailyRadBtn_CheckedChanged);
      // 
      // monthlyPatternGrpBox
      // 
      monthlyPatternGrpBox.Controls.Add(monthlyOccurrenceCmbBox);
      monthlyPatternGrpBox.Controls.Add(monthNthIntervalTxtBox);
      monthlyPatternGrpBox.Controls.Add(label6);
      monthlyPatternGrpBox.Controls.Add(monthlyDayWeekCmbBox);
      monthlyPatternGrpBox.Controls.Add(monthNthRadBtn);
      monthlyPatternGrpBox.Controls.Add(label7);
      monthlyPatternGrpBox.Controls.Add(monthlyIntervalTxtBox);
      monthlyPatternGrpBox.Controls.Add(label5);
      monthlyPatternGrpBox.Controls.Add(dayOfMonthTxtBox);
      monthlyPatternGrpBox.Controls.Add(dayOfMonthRadBtn);
      monthlyPatternGrpBox.Controls.Add(label8);
      monthlyPatternGrpBox.Location = new System.Drawing.Point(105, 16);
      monthlyPatternGrpBox.Name = "monthlyPatternGrpBox";
      monthlyPatternGrpBox.Size = new System.Drawing.Size(390, 96);
      monthlyPatternGrpBox.TabIndex = 6;
      monthlyPatternGrpBox.TabStop = false;
      monthlyPatternGrpBox.Visible = false;
      // 
      // monthNthRadBtn
      // 
      monthNthRadBtn.Location = new System.Drawing.Point(8, 49);
      monthNthRadBtn.Name = "monthNthRadBtn";
      monthNthRadBtn.Size = new System.Drawing.Size(48, 21);
      monthNthRadBtn.TabIndex = 1;
      monthNthRadBtn.Text = "Την";
      monthNthRadBtn.UseCompatibleTextRendering = true;
      // 
      // label7
      // 
      label7.Location = new System.Drawing.Point(334, 49);
      label7.Name = "label7";
      label7.Size = new System.Drawing.Size(50, 20);
      label7.TabIndex = 10;
      label7.Text = "μήνα(ες)";
      label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label7.UseCompatibleTextRendering = true;
      // 
      // monthlyIntervalTxtBox
      // 
      monthlyIntervalTxtBox.Location = new System.Drawing.Point(165, 17);
      monthlyIntervalTxtBox.MaxLength = 2;
      monthlyIntervalTxtBox.Name = "monthlyIntervalTxtBox";
      monthlyIntervalTxtBox.Size = new System.Drawing.Size(32, 20);
      monthlyIntervalTxtBox.TabIndex = 3;
      monthlyIntervalTxtBox.Text = "1";
      monthlyIntervalTxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label5
      // 
      label5.Location = new System.Drawing.Point(96, 19);
      label5.Name = "label5";
      label5.Size = new System.Drawing.Size(64, 16);
      label5.TabIndex = 2;
      label5.Text = "ημέρα κάθε";
      label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label5.UseCompatibleTextRendering = true;
      // 
      // dayOfMonthTxtBox
      // 
      dayOfMonthTxtBox.Location = new System.Drawing.Point(56, 17);
      dayOfMonthTxtBox.MaxLength = 2;
      dayOfMonthTxtBox.Name = "dayOfMonthTxtBox";
      dayOfMonthTxtBox.Size = new System.Drawing.Size(32, 20);
      dayOfMonthTxtBox.TabIndex = 2;
      dayOfMonthTxtBox.Text = "1";
      dayOfMonthTxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // dayOfMonthRadBtn
      // 
      dayOfMonthRadBtn.Checked = true;
      dayOfMonthRadBtn.Location = new System.Drawing.Point(8, 19);
      dayOfMonthRadBtn.Name = "dayOfMonthRadBtn";
      dayOfMonthRadBtn.Size = new System.Drawing.Size(48, 16);
      dayOfMonthRadBtn.TabIndex = 0;
      dayOfMonthRadBtn.TabStop = true;
      dayOfMonthRadBtn.Text = "Την";
      dayOfMonthRadBtn.UseCompatibleTextRendering = true;
      // 
      // label8
      // 
      label8.Location = new System.Drawing.Point(203, 19);
      label8.Name = "label8";
      label8.Size = new System.Drawing.Size(50, 16);
      label8.TabIndex = 4;
      label8.Text = "μήνα(ες)";
      label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label8.UseCompatibleTextRendering = true;
      // 
      // dailyPatternGrpBox
      // 
      dailyPatternGrpBox.Controls.Add(dailyIntervalTxtBox);
      dailyPatternGrpBox.Controls.Add(dailyIntervalRadBtn);
      dailyPatternGrpBox.Controls.Add(weekDayRadBtn);
      dailyPatternGrpBox.Controls.Add(label11);
      dailyPatternGrpBox.Controls.Add(weekendDayRadBtn);
      dailyPatternGrpBox.Location = new System.Drawing.Point(105, 16);
      dailyPatternGrpBox.Name = "dailyPatternGrpBox";
      dailyPatternGrpBox.Size = new System.Drawing.Size(390, 96);
      dailyPatternGrpBox.TabIndex = 4;
      dailyPatternGrpBox.TabStop = false;
      dailyPatternGrpBox.UseCompatibleTextRendering = true;
      dailyPatternGrpBox.Visible = false;
      // 
      // dailyIntervalTxtBox
      // 
      dailyIntervalTxtBox.Location = new System.Drawing.Point(64, 18);
      dailyIntervalTxtBox.MaxLength = 2;
      dailyIntervalTxtBox.Name = "dailyIntervalTxtBox";
      dailyIntervalTxtBox.Size = new System.Drawing.Size(32, 20);
      dailyIntervalTxtBox.TabIndex = 3;
      dailyIntervalTxtBox.Text = "1";
      dailyIntervalTxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // dailyIntervalRadBtn
      // 
      dailyIntervalRadBtn.Checked = true;
      dailyIntervalRadBtn.Location = new System.Drawing.Point(8, 18);
      dailyIntervalRadBtn.Name = "dailyIntervalRadBtn";
      dailyIntervalRadBtn.Size = new System.Drawing.Size(48, 20);
      dailyIntervalRadBtn.TabIndex = 0;
      dailyIntervalRadBtn.TabStop = true;
      dailyIntervalRadBtn.Text = "Κάθε";
      dailyIntervalRadBtn.UseCompatibleTextRendering = true;
      // 
      // startTimeDtPick
      // 
      startTimeDtPick.CustomFormat = "hh:mm tt";
      startTimeDtPick.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Time;
      startTimeDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2006, 7, 1, 0, 0, 0, 0);
      startTimeDtPick.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
      startTimeDtPick.DropDownCalendar.Name = "";
      startTimeDtPick.DropDownCalendar.Size = new System.Drawing.Size(164, 167);
      startTimeDtPick.DropDownCalendar.TabIndex = 0;
      startTimeDtPick.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2007;
      startTimeDtPick.Location = new System.Drawing.Point(56, 24);
      startTimeDtPick.Name = "startTimeDtPick";
      startTimeDtPick.ShowDropDown = false;
      startTimeDtPick.ShowUpDown = true;
      startTimeDtPick.Size = new System.Drawing.Size(100, 20);
      startTimeDtPick.TabIndex = 0;
      startTimeDtPick.Value = new System.DateTime(2004, 2, 15, 0, 0, 0, 0);
      // 
      // appointmentTimeGrpBox
      // 
      appointmentTimeGrpBox.Controls.Add(startTimeDtPick);
      appointmentTimeGrpBox.Controls.Add(label1);
      appointmentTimeGrpBox.Controls.Add(label2);
      appointmentTimeGrpBox.Controls.Add(endTimeDtPick);
      appointmentTimeGrpBox.Location = new System.Drawing.Point(8, 6);
      appointmentTimeGrpBox.Name = "appointmentTimeGrpBox";
      appointmentTimeGrpBox.Size = new System.Drawing.Size(501, 56);
      appointmentTimeGrpBox.TabIndex = 0;
      appointmentTimeGrpBox.TabStop = false;
      appointmentTimeGrpBox.Text = "Χρόνος Συμβάντος:";
      appointmentTimeGrpBox.UseCompatibleTextRendering = true;
      // 
      // label1
      // 
      label1.Location = new System.Drawing.Point(8, 24);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(47, 20);
      label1.TabIndex = 1;
      label1.Text = "Έναρξη:";
      label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label1.UseCompatibleTextRendering = true;
      // 
      // label2
      // 
      label2.Location = new System.Drawing.Point(176, 24);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(33, 20);
      label2.TabIndex = 1;
      label2.Text = "Λήξη:";
      label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label2.UseCompatibleTextRendering = true;
      // 
      // endTimeDtPick
      // 
      endTimeDtPick.CustomFormat = "hh:mm tt";
      endTimeDtPick.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Time;
      endTimeDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2006, 7, 1, 0, 0, 0, 0);
      endTimeDtPick.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
      endTimeDtPick.DropDownCalendar.Name = "";
      endTimeDtPick.DropDownCalendar.Size = new System.Drawing.Size(164, 167);
      endTimeDtPick.DropDownCalendar.TabIndex = 0;
      endTimeDtPick.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2007;
      endTimeDtPick.Location = new System.Drawing.Point(216, 24);
      endTimeDtPick.Name = "endTimeDtPick";
      endTimeDtPick.ShowDropDown = false;
      endTimeDtPick.ShowUpDown = true;
      endTimeDtPick.Size = new System.Drawing.Size(100, 20);
      endTimeDtPick.TabIndex = 1;
      endTimeDtPick.Value = new System.DateTime(2004, 2, 15, 0, 0, 0, 0);
      // 
      // occurrencesTxtBox
      // 
      occurrencesTxtBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
      occurrencesTxtBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
      occurrencesTxtBox.DecimalDigits = 0;
      occurrencesTxtBox.EditMode = Janus.Windows.GridEX.NumericEditMode.Integer;
      occurrencesTxtBox.Location = new System.Drawing.Point(314, 48);
      occurrencesTxtBox.MaxLength = 3;
      occurrencesTxtBox.Name = "occurrencesTxtBox";
      occurrencesTxtBox.Size = new System.Drawing.Size(32, 20);
      occurrencesTxtBox.TabIndex = 4;
      occurrencesTxtBox.Text = "0";
      occurrencesTxtBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
      occurrencesTxtBox.Value = (uint)0;
      occurrencesTxtBox.ValueType = Janus.Windows.GridEX.NumericEditValueType.UInt32;
      // 
      // RecurrenceForm
      // 
      AcceptButton = okBtn;
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      CancelButton = cancelBtn;
      ClientSize = new System.Drawing.Size(521, 350);
      Controls.Add(grbRecurrenceRange);
      Controls.Add(removeRecurrenceBtn);
      Controls.Add(cancelBtn);
      Controls.Add(okBtn);
      Controls.Add(patternGrpBox);
      Controls.Add(appointmentTimeGrpBox);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      KeyPreview = true;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "RecurrenceForm";
      ShowIcon = false;
      ShowInTaskbar = false;
      StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      Text = "Επανάληψη";
      KeyDown += new System.Windows.Forms.KeyEventHandler(RecurrenceForm_KeyDown);
      Load += new System.EventHandler(RecurrenceForm_Load);
      grbRecurrenceRange.ResumeLayout(false);
      grbRecurrenceRange.PerformLayout();
      weeklyPatternGrpBox.ResumeLayout(false);
      weeklyPatternGrpBox.PerformLayout();
      yearlyPatternGrpBox.ResumeLayout(false);
      yearlyPatternGrpBox.PerformLayout();
      patternGrpBox.ResumeLayout(false);
      monthlyPatternGrpBox.ResumeLayout(false);
      monthlyPatternGrpBox.PerformLayout();
      dailyPatternGrpBox.ResumeLayout(false);
      dailyPatternGrpBox.PerformLayout();
      appointmentTimeGrpBox.ResumeLayout(false);
      ResumeLayout(false);
    }
    #endregion
  }

}
