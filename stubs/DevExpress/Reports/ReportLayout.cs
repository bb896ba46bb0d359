// Stand-in for DevExpress XtraReports layout files (written from the program's calls only).
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using DevExpress.Utils;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// The stand-in's own layout format: XML of the bands and controls with their names, texts,
    /// positions, bindings, summaries and group fields. LoadLayout reads what SaveLayout wrote;
    /// anything else is refused with an exception.
    /// </summary>
    internal static class ReportLayout
    {
        private const string cRoot = "XtraReportLayout";

        #region Save

        /// <summary>
        /// Only names, texts, heights, visibility, positions, widths, cell weights, bindings,
        /// summaries, and group and sort fields are written. Fonts, colors, styles, scripts, data
        /// sources and the other properties that DevExpress SaveLayout keeps in its layout file are
        /// not saved.
        /// </summary>
        public static void Save(XtraReport pReport, Stream pStream)
        {
            var lSettings = new XmlWriterSettings { Indent = true };
            using (XmlWriter lWriter = XmlWriter.Create(pStream, lSettings))
            {
                lWriter.WriteStartElement(cRoot);
                lWriter.WriteAttributeString("Name", pReport.Name ?? "");
                lWriter.WriteAttributeString("DisplayName", pReport.DisplayName ?? "");
                lWriter.WriteAttributeString("DataMember", pReport.DataMember ?? "");
                lWriter.WriteAttributeString("Landscape", pReport.Landscape.ToString());
                lWriter.WriteAttributeString("PageWidth", pReport.PageWidth.ToString(CultureInfo.InvariantCulture));
                lWriter.WriteAttributeString("PageHeight", pReport.PageHeight.ToString(CultureInfo.InvariantCulture));
                WriteBands(lWriter, pReport);
                lWriter.WriteEndElement();
            }
        }

        private static void WriteBands(XmlWriter pWriter, XtraReportBase pReport)
        {
            foreach (Band lBand in pReport.Bands)
            {
                pWriter.WriteStartElement("Band");
                pWriter.WriteAttributeString("Type", lBand.GetType().Name);
                WriteCommon(pWriter, lBand);
                if (lBand is GroupHeaderBand)
                {
                    pWriter.WriteAttributeString("Level", ((GroupHeaderBand)lBand).Level.ToString(CultureInfo.InvariantCulture));
                    foreach (GroupField lField in ((GroupHeaderBand)lBand).GroupFields)
                    {
                        WriteField(pWriter, "GroupField", lField);
                    }
                }
                else if (lBand is GroupFooterBand)
                {
                    pWriter.WriteAttributeString("Level", ((GroupFooterBand)lBand).Level.ToString(CultureInfo.InvariantCulture));
                }
                else if (lBand is DetailBand)
                {
                    foreach (GroupField lField in ((DetailBand)lBand).SortFields)
                    {
                        WriteField(pWriter, "SortField", lField);
                    }
                }
                else if (lBand is DetailReportBand)
                {
                    pWriter.WriteAttributeString("Level", ((DetailReportBand)lBand).Level.ToString(CultureInfo.InvariantCulture));
                    pWriter.WriteAttributeString("DataMember", ((DetailReportBand)lBand).DataMember ?? "");
                    WriteBands(pWriter, (DetailReportBand)lBand);
                }
                WriteControls(pWriter, lBand);
                pWriter.WriteEndElement();
            }
        }

        private static void WriteField(XmlWriter pWriter, string pElement, GroupField pField)
        {
            pWriter.WriteStartElement(pElement);
            pWriter.WriteAttributeString("FieldName", pField.FieldName ?? "");
            pWriter.WriteAttributeString("SortOrder", pField.SortOrder.ToString());
            pWriter.WriteEndElement();
        }

        private static void WriteControls(XmlWriter pWriter, XRControl pParent)
        {
            foreach (XRControl lControl in pParent.Controls)
            {
                pWriter.WriteStartElement("Control");
                pWriter.WriteAttributeString("Type", lControl.GetType().Name);
                WriteCommon(pWriter, lControl);
                pWriter.WriteAttributeString("Text", lControl.Text ?? "");
                pWriter.WriteAttributeString("X", lControl.LocationFloat.X.ToString(CultureInfo.InvariantCulture));
                pWriter.WriteAttributeString("Y", lControl.LocationFloat.Y.ToString(CultureInfo.InvariantCulture));
                pWriter.WriteAttributeString("Width", lControl.WidthF.ToString(CultureInfo.InvariantCulture));
                if (lControl is XRTableCell)
                {
                    pWriter.WriteAttributeString("Weight", ((XRTableCell)lControl).Weight.ToString(CultureInfo.InvariantCulture));
                }
                foreach (XRBinding lBinding in lControl.DataBindings)
                {
                    pWriter.WriteStartElement("Binding");
                    pWriter.WriteAttributeString("Property", lBinding.PropertyName ?? "");
                    pWriter.WriteAttributeString("Member", lBinding.DataMember ?? "");
                    pWriter.WriteAttributeString("Format", lBinding.FormatString ?? "");
                    pWriter.WriteEndElement();
                }
                var lLabel = lControl as XRLabel;
                if (lLabel != null && lLabel.HasSummary)
                {
                    pWriter.WriteStartElement("Summary");
                    pWriter.WriteAttributeString("Func", lLabel.Summary.Func.ToString());
                    pWriter.WriteAttributeString("Running", lLabel.Summary.Running.ToString());
                    pWriter.WriteAttributeString("Format", lLabel.Summary.FormatString ?? "");
                    pWriter.WriteEndElement();
                }
                WriteControls(pWriter, lControl);
                pWriter.WriteEndElement();
            }
        }

        private static void WriteCommon(XmlWriter pWriter, XRControl pControl)
        {
            pWriter.WriteAttributeString("Name", pControl.Name ?? "");
            pWriter.WriteAttributeString("Height", pControl.HeightF.ToString(CultureInfo.InvariantCulture));
            pWriter.WriteAttributeString("Visible", pControl.Visible.ToString());
        }

        #endregion

        #region Load

        public static void Load(XtraReport pReport, Stream pStream)
        {
            var lDocument = new XmlDocument();
            try
            {
                lDocument.Load(pStream);
            }
            catch (XmlException lEx)
            {
                throw new InvalidDataException("The report layout is not in the format SaveLayout writes.", lEx);
            }
            XmlElement lRoot = lDocument.DocumentElement;
            // Only the XML written by this stub's Save is accepted. A layout file saved by
            // DevExpress is refused with InvalidDataException, whereas DevExpress LoadLayout reads
            // it.
            if (lRoot == null || lRoot.Name != cRoot)
            {
                throw new InvalidDataException("The report layout is not in the format SaveLayout writes.");
            }
            pReport.Bands.Clear();
            pReport.Name = lRoot.GetAttribute("Name");
            pReport.DisplayName = lRoot.GetAttribute("DisplayName");
            pReport.DataMember = NullIfEmpty(lRoot.GetAttribute("DataMember"));
            pReport.Landscape = lRoot.GetAttribute("Landscape") == bool.TrueString;
            int lValue;
            if (int.TryParse(lRoot.GetAttribute("PageWidth"), NumberStyles.Any, CultureInfo.InvariantCulture, out lValue))
            {
                pReport.PageWidth = lValue;
            }
            if (int.TryParse(lRoot.GetAttribute("PageHeight"), NumberStyles.Any, CultureInfo.InvariantCulture, out lValue))
            {
                pReport.PageHeight = lValue;
            }
            ReadBands(lRoot, pReport);
        }

        private static void ReadBands(XmlElement pParent, XtraReportBase pReport)
        {
            foreach (XmlNode lNode in pParent.ChildNodes)
            {
                var lElement = lNode as XmlElement;
                if (lElement == null || lElement.Name != "Band")
                {
                    continue;
                }
                var lBand = (Band)Create(lElement.GetAttribute("Type"), typeof(Band));
                ReadCommon(lElement, lBand);
                int lLevel;
                int.TryParse(lElement.GetAttribute("Level"), NumberStyles.Any, CultureInfo.InvariantCulture, out lLevel);
                if (lBand is GroupHeaderBand)
                {
                    ((GroupHeaderBand)lBand).Level = lLevel;
                    foreach (XmlElement lField in lElement.SelectNodes("GroupField"))
                    {
                        ((GroupHeaderBand)lBand).GroupFields.Add(ReadField(lField));
                    }
                }
                else if (lBand is GroupFooterBand)
                {
                    ((GroupFooterBand)lBand).Level = lLevel;
                }
                else if (lBand is DetailBand)
                {
                    foreach (XmlElement lField in lElement.SelectNodes("SortField"))
                    {
                        ((DetailBand)lBand).SortFields.Add(ReadField(lField));
                    }
                }
                else if (lBand is DetailReportBand)
                {
                    ((DetailReportBand)lBand).Level = lLevel;
                    ((DetailReportBand)lBand).DataMember = NullIfEmpty(lElement.GetAttribute("DataMember"));
                    ReadBands(lElement, (DetailReportBand)lBand);
                }
                ReadControls(lElement, lBand);
                pReport.Bands.Add(lBand);
            }
        }

        private static GroupField ReadField(XmlElement pElement)
        {
            XRColumnSortOrder lOrder;
            Enum.TryParse(pElement.GetAttribute("SortOrder"), out lOrder);
            return new GroupField(pElement.GetAttribute("FieldName"), lOrder);
        }

        private static void ReadControls(XmlElement pParent, XRControl pOwner)
        {
            foreach (XmlNode lNode in pParent.ChildNodes)
            {
                var lElement = lNode as XmlElement;
                if (lElement == null || lElement.Name != "Control")
                {
                    continue;
                }
                var lControl = (XRControl)Create(lElement.GetAttribute("Type"), typeof(XRControl));
                ReadCommon(lElement, lControl);
                lControl.Text = lElement.GetAttribute("Text");
                lControl.LocationFloat = new PointFloat(ReadFloat(lElement, "X"), ReadFloat(lElement, "Y"));
                lControl.WidthF = ReadFloat(lElement, "Width");
                if (lControl is XRTableCell && lElement.HasAttribute("Weight"))
                {
                    ((XRTableCell)lControl).Weight = ReadFloat(lElement, "Weight");
                }
                foreach (XmlElement lBinding in lElement.SelectNodes("Binding"))
                {
                    lControl.DataBindings.Add(lBinding.GetAttribute("Property"), null, lBinding.GetAttribute("Member"), NullIfEmpty(lBinding.GetAttribute("Format")));
                }
                var lSummary = lElement.SelectSingleNode("Summary") as XmlElement;
                if (lSummary != null && lControl is XRLabel)
                {
                    SummaryFunc lFunc;
                    SummaryRunning lRunning;
                    Enum.TryParse(lSummary.GetAttribute("Func"), out lFunc);
                    Enum.TryParse(lSummary.GetAttribute("Running"), out lRunning);
                    ((XRLabel)lControl).Summary = new XRSummary(lRunning, lFunc, NullIfEmpty(lSummary.GetAttribute("Format")));
                }
                ReadControls(lElement, lControl);
                pOwner.Controls.Add(lControl);
            }
        }

        private static void ReadCommon(XmlElement pElement, XRControl pControl)
        {
            pControl.Name = pElement.GetAttribute("Name");
            pControl.HeightF = ReadFloat(pElement, "Height");
            pControl.Visible = pElement.GetAttribute("Visible") != bool.FalseString;
        }

        private static object Create(string pTypeName, Type pBase)
        {
            Type lType = typeof(ReportLayout).Assembly.GetType("DevExpress.XtraReports.UI." + pTypeName);
            if (lType == null || !pBase.IsAssignableFrom(lType) || lType.IsAbstract)
            {
                throw new InvalidDataException("Unknown report element in layout: " + pTypeName);
            }
            return Activator.CreateInstance(lType);
        }

        private static float ReadFloat(XmlElement pElement, string pName)
        {
            float lValue;
            float.TryParse(pElement.GetAttribute(pName), NumberStyles.Any, CultureInfo.InvariantCulture, out lValue);
            return lValue;
        }

        private static string NullIfEmpty(string pValue)
        {
            return string.IsNullOrEmpty(pValue) ? null : pValue;
        }

        #endregion
    }
}
