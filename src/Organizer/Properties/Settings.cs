using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Threading;

namespace Organizer.Properties
{
    /// <summary>
    /// The page settings are stored as text. PageSettings has no converter of its own and its
    /// binary form cannot be written under Mono (PrinterSettings holds collections that are not
    /// serializable), so a converter that keeps the printer, orientation, margins, paper size,
    /// paper source and colour is given to the type before any setting is read. The font gets a
    /// converter that writes its size in the culture asked for (Mono's writes it in the current
    /// culture, so "12,5pt" under Greek settings could not be read back).
    /// </summary>
    internal sealed partial class Settings
    {
        static Settings()
        {
            TypeDescriptor.AddAttributes(typeof(PageSettings), new TypeConverterAttribute(typeof(PageSettingsConverter)));
            TypeDescriptor.AddAttributes(typeof(Font), new TypeConverterAttribute(typeof(FontSettingConverter)));
        }

        /// <summary>
        /// Mono stores a setting never read in this run as empty, so each is read before a save.
        /// </summary>
        public Settings()
        {
            SettingsSaving += delegate
            {
                foreach (System.Configuration.SettingsProperty property in Properties)
                    this[property.Name] = this[property.Name];
            };
        }
    }

    /// <summary>
    /// A FontConverter that writes the text in the culture it is given.
    /// </summary>
    internal class FontSettingConverter : FontConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            CultureInfo currentCulture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = culture ?? currentCulture;
                return base.ConvertTo(context, culture, value, destinationType);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }
    }

    /// <summary>
    /// Converts a PageSettings to and from the text of a setting: fields separated by '|', names
    /// escaped, numbers in the invariant culture. A value that the printer cannot give (for
    /// example when it is not installed) is left empty and is not set back.
    /// </summary>
    internal class PageSettingsConverter : TypeConverter
    {
        #region Public Methods

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            PageSettings pageSettings = value as PageSettings;
            if (destinationType != typeof(string) || pageSettings == null)
                return base.ConvertTo(context, culture, value, destinationType);

            string[] fields = new string[11];
            Try(() => fields[0] = Uri.EscapeDataString(pageSettings.PrinterSettings.PrinterName ?? ""));
            Try(() => fields[1] = pageSettings.Landscape.ToString());
            Try(() => fields[2] = String.Join(",", new int[] { pageSettings.Margins.Left, pageSettings.Margins.Right,
                pageSettings.Margins.Top, pageSettings.Margins.Bottom }));
            Try(() => fields[3] = Uri.EscapeDataString(pageSettings.PaperSize.PaperName ?? ""));
            Try(() => fields[4] = pageSettings.PaperSize.Width.ToString(CultureInfo.InvariantCulture));
            Try(() => fields[5] = pageSettings.PaperSize.Height.ToString(CultureInfo.InvariantCulture));
            Try(() => fields[6] = Uri.EscapeDataString(pageSettings.PaperSource.SourceName ?? ""));
            Try(() => fields[7] = pageSettings.Color.ToString());
            Try(() => fields[8] = pageSettings.PrinterSettings.Copies.ToString(CultureInfo.InvariantCulture));
            Try(() => fields[9] = pageSettings.PrinterSettings.Duplex.ToString());
            Try(() => fields[10] = pageSettings.PrinterSettings.Collate.ToString());
            return String.Join("|", fields);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text == null)
                return base.ConvertFrom(context, culture, value);
            if (text.Trim() == "")
                return null;

            string[] fields = text.Split('|');
            Array.Resize(ref fields, 11);
            PrinterSettings printerSettings = new PrinterSettings();
            if (!String.IsNullOrEmpty(fields[0]))
                Try(() => printerSettings.PrinterName = Uri.UnescapeDataString(fields[0]));
            if (!String.IsNullOrEmpty(fields[8]))
                Try(() => printerSettings.Copies = short.Parse(fields[8], CultureInfo.InvariantCulture));
            if (!String.IsNullOrEmpty(fields[9]))
                Try(() => printerSettings.Duplex = (Duplex)Enum.Parse(typeof(Duplex), fields[9]));
            if (!String.IsNullOrEmpty(fields[10]))
                Try(() => printerSettings.Collate = bool.Parse(fields[10]));

            PageSettings pageSettings = new PageSettings(printerSettings);
            if (!String.IsNullOrEmpty(fields[1]))
                Try(() => pageSettings.Landscape = bool.Parse(fields[1]));
            if (!String.IsNullOrEmpty(fields[2]))
                Try(() =>
                {
                    string[] margins = fields[2].Split(',');
                    pageSettings.Margins = new Margins(int.Parse(margins[0], CultureInfo.InvariantCulture), int.Parse(margins[1], CultureInfo.InvariantCulture),
                        int.Parse(margins[2], CultureInfo.InvariantCulture), int.Parse(margins[3], CultureInfo.InvariantCulture));
                });
            if (!String.IsNullOrEmpty(fields[4]) && !String.IsNullOrEmpty(fields[5]))
                Try(() =>
                {
                    string paperName = Uri.UnescapeDataString(fields[3] ?? "");
                    PaperSize paperSize = null;
                    foreach (PaperSize size in printerSettings.PaperSizes)
                        if (size.PaperName == paperName)
                            paperSize = size;
                    pageSettings.PaperSize = paperSize ?? new PaperSize(paperName,
                        int.Parse(fields[4], CultureInfo.InvariantCulture), int.Parse(fields[5], CultureInfo.InvariantCulture));
                });
            if (!String.IsNullOrEmpty(fields[6]))
                Try(() =>
                {
                    foreach (PaperSource source in printerSettings.PaperSources)
                        if (source.SourceName == Uri.UnescapeDataString(fields[6]))
                            pageSettings.PaperSource = source;
                });
            if (!String.IsNullOrEmpty(fields[7]))
                Try(() => pageSettings.Color = bool.Parse(fields[7]));
            return pageSettings;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs one conversion step; a step the printer cannot serve is skipped.
        /// </summary>
        private static void Try(Action step)
        {
            try
            {
                step();
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
