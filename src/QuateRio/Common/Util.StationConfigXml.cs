using System;
using System.Xml;

namespace QuateRio.Common
{
    // Station settings in localConfig.xml that the older reader and writer (ReadXmlLocalData,
    // UpdateXmlConfig) do not hold.
    public static partial class Util
    {
        /// <summary>
        /// Settings the station screen changes beyond the PosSystem, ArrangeButtons, Options and
        /// Hardware sections; kept under ROOT/Station, one element each (flags as 1 or 0).
        /// </summary>
        private static readonly string[] stationConfigNames =
        {
            "KitchenDisplayName", "KDS_Matrix", "KDS_Font_OrderNo", "KDS_Font_Grid", "CreditCardTipPrompt", "CreditCardSign", "NoCCReceiptToInvPrinter", "DisableScreenKeyboard",
            "ForceCutKitchen1", "ForceCutKitchen2", "ForceCutKitchen3", "ForceCutKitchen4", "ForceCutKitchen5",
            "ForceCutKitchen6", "ForceCutKitchen7", "ForceCutKitchen8", "ForceCutKitchen9", "ForceCutKitchen10",
            "OrderSheet1", "OrderSheet2", "OrderSheet3", "ForceCutOrderSheet1", "ForceCutOrderSheet2", "ForceCutOrderSheet3",
            "Label1", "Label2", "Label3", "LabelPrinter1Kind", "LabelPrinter2Kind", "LabelPrinter3Kind",
            "SecondDisplay", "ScreenReceipt", "ScreenTipPrompt", "OffReceiptPrompt", "MerchantCopyOnNoReceipt", "CashCopyOnNoReceipt",
            "PoleDisplay", "CallerID", "CallerIDPort", "NFCReader", "FingerModel", "BackupFolder", "ServerFlag",
            "PollingStationForOnlineOrder", "ChargingStation", "DisableTimeClock",
            "ShowSlide", "SlideFolder", "Interval", "SlideFile1", "SlideFile2", "SlideFile3", "SlideFile4"
        };

        /// <summary>
        /// Writes the station number, name and operation type (which ReadXmlLocalData reads from
        /// PosSystem) and the ROOT/Station settings into the document UpdateXmlConfig saves.
        /// </summary>
        private static void writeStationConfig(XmlDocument xmlDoc)
        {
            configNode(xmlDoc, "PosSystem", "StationNo").InnerText = StationSetting.StationNo;
            configNode(xmlDoc, "PosSystem", "StationName").InnerText = StationSetting.StationName;
            configNode(xmlDoc, "PosSystem", "OperationType").InnerText = StationSetting.OperationType;
            foreach (string name in stationConfigNames)
            {
                object value = typeof(StationSetting).GetProperty(name).GetValue(null);
                configNode(xmlDoc, "Station", name).InnerText = value is bool ? ((bool)value ? "1" : "0") : Convert.ToString(value);
            }
        }

        /// <summary>Reads the ROOT/Station settings back; a setting without an element keeps its value.</summary>
        private static void readStationConfig(XmlDocument xmlDoc)
        {
            foreach (string name in stationConfigNames)
            {
                XmlNode node = xmlDoc.SelectSingleNode("//ROOT/Station/" + name);
                if (node == null)
                    continue;
                var property = typeof(StationSetting).GetProperty(name);
                property.SetValue(null, property.PropertyType == typeof(bool) ? (object)(node.InnerText == "1") : node.InnerText);
            }
        }

        private static XmlNode configNode(XmlDocument xmlDoc, string section, string name)
        {
            XmlNode root = xmlDoc.DocumentElement;
            XmlNode sectionNode = root.SelectSingleNode(section) ?? root.AppendChild(xmlDoc.CreateElement(section));
            return sectionNode.SelectSingleNode(name) ?? sectionNode.AppendChild(xmlDoc.CreateElement(name));
        }
    }
}
