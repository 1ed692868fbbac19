/*
 * Loads, repairs, writes and updates the station's local XML settings file, and holds small UI,
 * parsing, ID, cloning and date helpers. ReadXmlLocalData loads the file and adds any missing
 * section or element with a default, saving after each addition. It copies each value into the
 * static StationSetting fields and then hands the document to readStationConfig. SaveXmlConfig
 * rebuilds the file from scratch: CreateXmlFile writes an empty ROOT, then WriteXmlFile appends
 * every section from StationSetting and Global. UpdateXmlConfig changes an existing file in place
 * and needs every element to be there already, which a prior ReadXmlLocalData run ensures.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using QuateRio.Model;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using Dapper;
using System.Data;
using System.Xml;

namespace QuateRio.Common
{
    /*
     * Util.cs는 프로그램 내부에서 공통적으로 사용되는 자원이나 값을 적재시키고
     * 읽어내어 사용할 수 있도록 하는 역할을 수행합니다.
     */
    public static partial class Util
    {

        // Local 설정 XML 파일 불러오기
        public static bool ReadXmlLocalData(string xmlFileName)
        {
            // Only IOException is caught, and FileNotFoundException and DirectoryNotFoundException
            // derive from it, so a missing file shows a message and returns false. Other failures,
            // such as an XmlException from malformed content or a null reference from an absent
            // ROOT element, propagate to the caller.
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Load parses the whole file into memory, and every change below is made to this
                // in-memory document and then written back to the same path.
                xmlDoc.Load(xmlFileName);

                XmlElement root = xmlDoc.DocumentElement;
                // ChildNodes is a live list, so sections appended to ROOT by the three blocks
                // below are still visited by the foreach loop further down.
                XmlNodeList nodeList = root.ChildNodes;

                // ArrangeButtons, MenuCategoryButton1~5 값 체크 및 생성
                if (xmlDoc.SelectSingleNode("//ROOT/ArrangeButtons") == null)
                {
                    // Runs only when ROOT has no ArrangeButtons child at all; it creates the
                    // section and then its five buttons with fixed defaults.
                    // SelectSingleNode("ROOT") is evaluated against the document, so the root
                    // element must be named ROOT or oRoot is null and AppendChild throws.
                    XmlElement newElement = xmlDoc.CreateElement("ArrangeButtons");
                    XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT");
                    oRoot.AppendChild(newElement);
                    // The file is saved after every single append, so if a later step throws, the
                    // elements already added stay on disk and are not added twice on the next run.
                    xmlDoc.Save(xmlFileName);

                    // The default goes into StationSetting as well as into the file, so the
                    // in-memory value and the stored text always match for a newly created
                    // element.
                    StationSetting.MenuCategoryButton1 = "Dining";
                    newElement = xmlDoc.CreateElement("MenuCategoryButton1");
                    newElement.InnerText = "Dining";
                    // The parent is looked up again by path each time; when several ArrangeButtons
                    // elements exist, SelectSingleNode returns the first one in document order.
                    oRoot = xmlDoc.SelectSingleNode("ROOT/ArrangeButtons");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);


                    StationSetting.MenuCategoryButton2 = "Takeout";
                    newElement = xmlDoc.CreateElement("MenuCategoryButton2");
                    newElement.InnerText = "Takeout";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/ArrangeButtons");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.MenuCategoryButton3 = "Quick";
                    newElement = xmlDoc.CreateElement("MenuCategoryButton3");
                    newElement.InnerText = "Quick";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/ArrangeButtons");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.MenuCategoryButton4 = "Delivery";
                    newElement = xmlDoc.CreateElement("MenuCategoryButton4");
                    newElement.InnerText = "Delivery";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/ArrangeButtons");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.MenuCategoryButton5 = "Bar";
                    newElement = xmlDoc.CreateElement("MenuCategoryButton5");
                    newElement.InnerText = "Bar";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/ArrangeButtons");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);
                }

                // Options, TableFontSize, TakeoutFontSize, MenuFontSize 값 체크 및 생성
                if (xmlDoc.SelectSingleNode("//ROOT/Options") == null)
                {
                    // Same pattern as ArrangeButtons: a missing Options section gets the three
                    // font-size elements, each set to "M" both in the file and in StationSetting.
                    XmlElement newElement = xmlDoc.CreateElement("Options");
                    XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.TableFontSize = "M";
                    newElement = xmlDoc.CreateElement("TableFontSize");
                    newElement.InnerText = "M";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/Options");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.TakeoutFontSize = "M";
                    newElement = xmlDoc.CreateElement("TakeoutFontSize");
                    newElement.InnerText = "M";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/Options");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.MenuFontSize = "M";
                    newElement = xmlDoc.CreateElement("MenuFontSize");
                    newElement.InnerText = "M";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/Options");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);
                }


                // Hardware, Kitchen1~10 값 체크 및 생성
                if (xmlDoc.SelectSingleNode("//ROOT/Hardware") == null)
                {
                    // A missing Hardware section gets Kitchen1 through Kitchen10, all with empty
                    // text, so later lookups of these names find an element instead of null.
                    XmlElement newElement = xmlDoc.CreateElement("Hardware");
                    XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.Kitchen1 = "";
                    newElement = xmlDoc.CreateElement("Kitchen1");
                    newElement.InnerText = "";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.Kitchen2 = "";
                    newElement = xmlDoc.CreateElement("Kitchen2");
                    newElement.InnerText = "";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.Kitchen3 = "";
                    newElement = xmlDoc.CreateElement("Kitchen3");
                    newElement.InnerText = "";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.Kitchen4 = "";
                    newElement = xmlDoc.CreateElement("Kitchen4");
                    newElement.InnerText = "";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.Kitchen5 = "";
                    newElement = xmlDoc.CreateElement("Kitchen5");
                    newElement.InnerText = "";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.Kitchen6 = "";
                    newElement = xmlDoc.CreateElement("Kitchen6");
                    newElement.InnerText = "";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.Kitchen7 = "";
                    newElement = xmlDoc.CreateElement("Kitchen7");
                    newElement.InnerText = "";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.Kitchen8 = "";
                    newElement = xmlDoc.CreateElement("Kitchen8");
                    newElement.InnerText = "";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.Kitchen9 = "";
                    newElement = xmlDoc.CreateElement("Kitchen9");
                    newElement.InnerText = "";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);

                    StationSetting.Kitchen10 = "";
                    newElement = xmlDoc.CreateElement("Kitchen10");
                    newElement.InnerText = "";
                    oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                    oRoot.AppendChild(newElement);
                    xmlDoc.Save(xmlFileName);
                }

                // Each top-level section is handled by name; any other child of ROOT, including
                // Database, falls through the switch and is left untouched here.
                foreach (XmlNode node in nodeList)
                {
                    switch (node.Name)
                    {
                        case "PosSystem":

                            // CreditCardIntegration
                            if (node[Util.emCreditCardIntegration] != null)
                            {
                                // The XmlNode indexer returns the first child element with that
                                // name. Only the exact, case-sensitive text "Enable" gives true,
                                // so "enable", "Yes" or an empty value all read as false.
                                StationSetting.CreditCardIntegration = node[Util.emCreditCardIntegration].InnerText == "Enable";
                            }
                            else
                            {
                                StationSetting.CreditCardIntegration = false;
                                // A missing element is written as "Disable" so that the next read
                                // gives the same false that is set in memory here.
                                XmlElement newElement = xmlDoc.CreateElement("CreditCardIntegration");
                                newElement.InnerText = "Disable";
                                XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT/PosSystem");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);
                            }

                            // CreditCardIntegrationOption
                            if (node[Util.emCreditCardIntegrationOption] != null)
                            {
                                // The option text is kept as a string, with no parsing or range
                                // check; a missing element is given "0".
                                StationSetting.CreditCardIntegrationOption = node[Util.emCreditCardIntegrationOption].InnerText;
                            }
                            else
                            {
                                StationSetting.CreditCardIntegrationOption = "0";
                                // The element is created under the literal name given here and
                                // appended to the first PosSystem section, then the file is saved
                                // at once.
                                XmlElement newElement = xmlDoc.CreateElement("CreditCardOption");
                                newElement.InnerText = "0";
                                XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT/PosSystem");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);
                            }

                            // CreditCardIP
                            if (node[Util.emCreditCardIP] != null)
                            {
                                // The credit card address is stored as text exactly as found; no
                                // format check is made before it reaches StationSetting.
                                StationSetting.CreditCardIPAddress = node[Util.emCreditCardIP].InnerText;
                            }
                            else
                            {
                                // When absent, a fixed default address is placed both in
                                // StationSetting and in a new element under PosSystem.
                                StationSetting.CreditCardIPAddress = "192.168.1.100";
                                XmlElement newElement = xmlDoc.CreateElement("CreditCardIPAddress");
                                newElement.InnerText = "192.168.1.100";
                                XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT/PosSystem");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);
                            }

                            // CreditCardPort
                            if (node[Util.emCreditCardPort] != null)
                            {
                                // The port stays a string, so a value such as "abc" is accepted
                                // here and is only a problem for code that later converts it.
                                StationSetting.CreditCardPort = node[Util.emCreditCardPort].InnerText;
                            }
                            else
                            {
                                StationSetting.CreditCardPort = "10009";
                                XmlElement newElement = xmlDoc.CreateElement("CreditCardPort");
                                newElement.InnerText = "10009";
                                XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT/PosSystem");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);
                            }

                            // CreditCardTimeout
                            if (node[Util.emCreditCardTimeout] != null)
                            {
                                StationSetting.CreditCardTimeOut = node[Util.emCreditCardTimeout].InnerText;
                            }
                            else
                            {
                                // The timeout default is written as the text "-1" and, like the
                                // other credit card fields, is not converted to a number here.
                                StationSetting.CreditCardTimeOut = "-1";
                                XmlElement newElement = xmlDoc.CreateElement("CreditCardTimeOut");
                                newElement.InnerText = "-1";
                                XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT/PosSystem");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);
                            }

                            // CreditCardProcessor
                            if (node[Util.emCreditCardProcessor] != null)
                            {
                                // The processor name is copied verbatim; when missing, a fixed
                                // default name is stored in both places.
                                StationSetting.CreditCardProcessor = node[Util.emCreditCardProcessor].InnerText;
                            }
                            else
                            {
                                StationSetting.CreditCardProcessor = "FIRST DATA";
                                XmlElement newElement = xmlDoc.CreateElement("CreditCardProcessor");
                                newElement.InnerText = "FIRST DATA";
                                XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT/PosSystem");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);
                            }

                            // CreditCardMID
                            if (node[Util.emCreditCardMID] != null)
                            {
                                // The MID is kept as a string so leading zeros in the stored text
                                // are preserved.
                                StationSetting.CreditCardMID = node[Util.emCreditCardMID].InnerText;
                            }
                            else
                            {
                                StationSetting.CreditCardMID = "00000000";
                                XmlElement newElement = xmlDoc.CreateElement("CreditCardMID");
                                newElement.InnerText = "00000000";
                                XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT/PosSystem");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);
                            }

                            // CreditCardReceiptCopies
                            if (node[Util.emCreditCardReceiptCopies] != null)
                            {
                                // The receipt copy count is read as text into CreditNoOfReceipt; a
                                // missing element is given "2".
                                StationSetting.CreditNoOfReceipt = node[Util.emCreditCardReceiptCopies].InnerText;
                            }
                            else
                            {
                                StationSetting.CreditNoOfReceipt = "2";
                                XmlElement newElement = xmlDoc.CreateElement("CreditCardReceiptCopies");
                                newElement.InnerText = "2";
                                XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT/PosSystem");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);
                            }

                            // ReceiptPrinter
                            if (node["ReceiptPrinter"] != null)
                            {
                                // Unlike CreditCardIntegration, the printer value is stored as its
                                // raw text, so "Enable" and "Disable" reach StationSetting as
                                // strings rather than as a boolean.
                                StationSetting.ReceiptPrinter = node["ReceiptPrinter"].InnerText;
                            }
                            else
                            {
                                StationSetting.ReceiptPrinter = "Disable";
                                XmlElement newElement = xmlDoc.CreateElement("ReceiptPrinter");
                                newElement.InnerText = "Disable";
                                XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT/PosSystem");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);
                            }

                            // StationNo
                            if (node["StationNo"] != null)
                            {
                                // StationNo is a string field; a missing element becomes "1" and
                                // is written back with that text.
                                StationSetting.StationNo = node["StationNo"].InnerText;
                            }
                            else
                            {
                                StationSetting.StationNo = "1";
                                XmlElement newElement = xmlDoc.CreateElement("StationNo");
                                newElement.InnerText = "1";
                                XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT/PosSystem");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);
                            }

                            // StationName
                            if (node["StationName"] != null)
                            {
                                // A missing station name is filled with "Station 1" and saved, so
                                // the file always carries a name after this method runs.
                                StationSetting.StationName = node["StationName"].InnerText;
                            }
                            else
                            {
                                StationSetting.StationName = "Station 1";
                                XmlElement newElement = xmlDoc.CreateElement("StationName");
                                newElement.InnerText = "Station 1";
                                XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT/PosSystem");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);
                            }

                            // OperationType
                            if (node["OperationType"] != null)
                            {
                                // The operation type text is taken as is; "Dine In" is written
                                // when the element is missing.
                                StationSetting.OperationType = node["OperationType"].InnerText;
                            }
                            else
                            {
                                StationSetting.OperationType = "Dine In";
                                XmlElement newElement = xmlDoc.CreateElement("OperationType");
                                newElement.InnerText = "Dine In";
                                XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT/PosSystem");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);
                            }

                            // ForceCutPrinter
                            if (node[Util.emForceCutPrinter] != null)
                            {
                                // Same rule as CreditCardIntegration: only the exact text "Enable"
                                // yields true and any other text yields false.
                                StationSetting.ForceCutPrinter = (node[Util.emForceCutPrinter].InnerText == "Enable") ? true : false;
                            }
                            else
                            {
                                StationSetting.ForceCutPrinter = false;
                                XmlElement newElement = xmlDoc.CreateElement("ForceCutPrinter");
                                newElement.InnerText = "Disable";
                                XmlNode oRoot = xmlDoc.SelectSingleNode("ROOT/PosSystem");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);
                            }
                            // All thirteen PosSystem values are set by the end of this case,
                            // either from the file or from the defaults above.
                            break;

                        case "ArrangeButtons":
                             // MenuCategoryButton1 is the only element checked; when it exists,
                             // the other four are read directly through the indexer, and any of
                             // them that is absent makes that line throw.
                             if (node["MenuCategoryButton1"] != null)
                             {
                                 StationSetting.MenuCategoryButton1 = node["MenuCategoryButton1"].InnerText;
                                 StationSetting.MenuCategoryButton2 = node["MenuCategoryButton2"].InnerText;
                                 StationSetting.MenuCategoryButton3 = node["MenuCategoryButton3"].InnerText;
                                 StationSetting.MenuCategoryButton4 = node["MenuCategoryButton4"].InnerText;
                                 StationSetting.MenuCategoryButton5 = node["MenuCategoryButton5"].InnerText;
                             }
                             else
                             {
                                 // This branch adds the five buttons under the existing
                                 // ArrangeButtons section when that section has no
                                 // MenuCategoryButton1 child.
                                 XmlElement newElement;
                                 XmlNode oRoot;

                                 StationSetting.MenuCategoryButton1 = "Dining";
                                 newElement = xmlDoc.CreateElement("MenuCategoryButton1");
                                 newElement.InnerText = "Dining";
                                 oRoot = xmlDoc.SelectSingleNode("ROOT/ArrangeButtons");
                                 oRoot.AppendChild(newElement);
                                 xmlDoc.Save(xmlFileName);


                                 StationSetting.MenuCategoryButton2 = "Takeout";
                                 newElement = xmlDoc.CreateElement("MenuCategoryButton2");
                                 newElement.InnerText = "Takeout";
                                 oRoot = xmlDoc.SelectSingleNode("ROOT/ArrangeButtons");
                                 oRoot.AppendChild(newElement);
                                 xmlDoc.Save(xmlFileName);

                                 StationSetting.MenuCategoryButton3 = "Quick";
                                 newElement = xmlDoc.CreateElement("MenuCategoryButton3");
                                 newElement.InnerText = "Quick";
                                 oRoot = xmlDoc.SelectSingleNode("ROOT/ArrangeButtons");
                                 oRoot.AppendChild(newElement);
                                 xmlDoc.Save(xmlFileName);

                                 StationSetting.MenuCategoryButton4 = "Delivery";
                                 newElement = xmlDoc.CreateElement("MenuCategoryButton4");
                                 newElement.InnerText = "Delivery";
                                 oRoot = xmlDoc.SelectSingleNode("ROOT/ArrangeButtons");
                                 oRoot.AppendChild(newElement);
                                 xmlDoc.Save(xmlFileName);

                                 StationSetting.MenuCategoryButton5 = "Bar";
                                 newElement = xmlDoc.CreateElement("MenuCategoryButton5");
                                 newElement.InnerText = "Bar";
                                 oRoot = xmlDoc.SelectSingleNode("ROOT/ArrangeButtons");
                                 oRoot.AppendChild(newElement);
                                 xmlDoc.Save(xmlFileName);
                             }
                             // A section that was just created above already holds
                             // MenuCategoryButton1, so it takes the reading branch and gets back
                             // the defaults it was given.
                             break;

                        case "Options":
                            // TableFontSize stands for all three font sizes: when it exists,
                            // TakeoutFontSize and MenuFontSize are read without their own presence
                            // check.
                            if (node["TableFontSize"] != null)
                            {
                                StationSetting.TableFontSize = node["TableFontSize"].InnerText;
                                StationSetting.TakeoutFontSize = node["TakeoutFontSize"].InnerText;
                                StationSetting.MenuFontSize = node["MenuFontSize"].InnerText;
                            }
                            else
                            {
                                // Adds the three font-size elements with "M" to the existing
                                // Options section and saves after each one.
                                XmlElement newElement;
                                XmlNode oRoot;

                                StationSetting.TableFontSize = "M";
                                newElement = xmlDoc.CreateElement("TableFontSize");
                                newElement.InnerText = "M";
                                oRoot = xmlDoc.SelectSingleNode("ROOT/Options");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);

                                StationSetting.TakeoutFontSize = "M";
                                newElement = xmlDoc.CreateElement("TakeoutFontSize");
                                newElement.InnerText = "M";
                                oRoot = xmlDoc.SelectSingleNode("ROOT/Options");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);

                                StationSetting.MenuFontSize = "M";
                                newElement = xmlDoc.CreateElement("MenuFontSize");
                                newElement.InnerText = "M";
                                oRoot = xmlDoc.SelectSingleNode("ROOT/Options");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);
                            }
                            break;

                        case "Hardware":
                            // Kitchen1 alone decides the branch; Kitchen2 to Kitchen10 are then
                            // read directly, and all ten keep their raw text, including an empty
                            // string.
                            if (node["Kitchen1"] != null)
                            {
                                StationSetting.Kitchen1 = node["Kitchen1"].InnerText;
                                StationSetting.Kitchen2 = node["Kitchen2"].InnerText;
                                StationSetting.Kitchen3 = node["Kitchen3"].InnerText;
                                StationSetting.Kitchen4 = node["Kitchen4"].InnerText;
                                StationSetting.Kitchen5 = node["Kitchen5"].InnerText;
                                StationSetting.Kitchen6 = node["Kitchen6"].InnerText;
                                StationSetting.Kitchen7 = node["Kitchen7"].InnerText;
                                StationSetting.Kitchen8 = node["Kitchen8"].InnerText;
                                StationSetting.Kitchen9 = node["Kitchen9"].InnerText;
                                StationSetting.Kitchen10 = node["Kitchen10"].InnerText;
                            }
                            else
                            {
                                // Appends all ten kitchen elements with empty text to the first
                                // Hardware section, saving after each one.
                                XmlElement newElement;
                                XmlNode oRoot;

                                StationSetting.Kitchen1 = "";
                                newElement = xmlDoc.CreateElement("Kitchen1");
                                newElement.InnerText = "";
                                oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);

                                StationSetting.Kitchen2 = "";
                                newElement = xmlDoc.CreateElement("Kitchen2");
                                newElement.InnerText = "";
                                oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);

                                StationSetting.Kitchen3 = "";
                                newElement = xmlDoc.CreateElement("Kitchen3");
                                newElement.InnerText = "";
                                oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);

                                StationSetting.Kitchen4 = "";
                                newElement = xmlDoc.CreateElement("Kitchen4");
                                newElement.InnerText = "";
                                oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);

                                StationSetting.Kitchen5 = "";
                                newElement = xmlDoc.CreateElement("Kitchen5");
                                newElement.InnerText = "";
                                oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);

                                StationSetting.Kitchen6 = "";
                                newElement = xmlDoc.CreateElement("Kitchen6");
                                newElement.InnerText = "";
                                oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);

                                StationSetting.Kitchen7 = "";
                                newElement = xmlDoc.CreateElement("Kitchen7");
                                newElement.InnerText = "";
                                oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);

                                StationSetting.Kitchen8 = "";
                                newElement = xmlDoc.CreateElement("Kitchen8");
                                newElement.InnerText = "";
                                oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);

                                StationSetting.Kitchen9 = "";
                                newElement = xmlDoc.CreateElement("Kitchen9");
                                newElement.InnerText = "";
                                oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);

                                StationSetting.Kitchen10 = "";
                                newElement = xmlDoc.CreateElement("Kitchen10");
                                newElement.InnerText = "";
                                oRoot = xmlDoc.SelectSingleNode("ROOT/Hardware");
                                oRoot.AppendChild(newElement);
                                xmlDoc.Save(xmlFileName);
                            }
                            break;


                    }
                }
                // Runs only after every default above has been added and saved, so the document it
                // receives has all the sections handled here.
                readStationConfig(xmlDoc);
            }
            catch (System.IO.IOException ex)
            {
                // The IO error text is shown to the user and false tells the caller the settings
                // were not loaded.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }


            // Reached only when load, repair and readStationConfig all finished without an
            // exception.
            return true;
        }

        // 설정 값 파일에 기록하기
        public static bool SaveXmlConfig()
        {
            try
            {
                // The file is always placed in the program's own directory; a backslash is added
                // between the directory and Global.localXmlFile.
                string pathName = Util.GetCurrentProgramDirectoryPath() + "\\";

                // CreateXmlFile must run first because WriteXmlFile loads the file and appends to
                // it; without this reset, each save would add a second copy of every section.
                if (!Util.CreateXmlFile(pathName + Global.localXmlFile)) return false;

                // Returning false as soon as either step fails leaves the file in whatever state
                // that step reached, which may be an empty ROOT.
                if (!Util.WriteXmlFile(pathName + Global.localXmlFile)) return false;
            }
            catch (Exception ex)
            {
                // Any exception, such as one from GetCurrentProgramDirectoryPath, is reported in a
                // message box and turned into false.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Overwrites fileName with a document that has only an XML declaration and an empty ROOT
        /// element; it returns false on any exception and shows no message.
        /// </summary>
        public static bool CreateXmlFile(string fileName)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();

                // The declaration states version 1.0, UTF-8 encoding and standalone="yes" and
                // becomes the first node of the saved file.
                xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "yes"));

                // An empty prefix and namespace give a plain ROOT element, which is what the ROOT
                // paths used by the reader and updater expect.
                XmlNode root = xmlDoc.CreateElement("", "ROOT", "");
                xmlDoc.AppendChild(root);

                // Save replaces any existing file at this path, so all earlier settings in it are
                // gone after this call.
                xmlDoc.Save(fileName);
            }
            catch
            {
                // Every exception is turned into false without a message, so the caller cannot
                // tell a bad path from a permission error.
                return false;
            }

            return true;

        }

        /// <summary>
        /// Loads xmlFileName and appends five sections built from current values: Database,
        /// PosSystem, ArrangeButtons, Hardware and Options, in that order. It appends and never
        /// replaces, so it expects a file that CreateXmlFile has just emptied.
        /// </summary>
        public static bool WriteXmlFile(string xmlFileName)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();


                // The file must exist and parse; a missing or malformed file throws and is
                // reported by the catch below.
                xmlDoc.Load(xmlFileName);

                XmlNode root = xmlDoc.DocumentElement;

                // The database connection settings come from Global, not StationSetting, and each
                // is stored as element text, including Password.
                XmlElement sectionDB = xmlDoc.CreateElement("Database");
                {
                    sectionDB.AppendChild(Util.CreateNode(xmlDoc, "Type", Global.DB_TYPE));
                    sectionDB.AppendChild(Util.CreateNode(xmlDoc, "Server", Global.DB_SERVER));
                    sectionDB.AppendChild(Util.CreateNode(xmlDoc, "Port", Global.DB_PORT));
                    sectionDB.AppendChild(Util.CreateNode(xmlDoc, "Name", Global.DB_NAME));
                    sectionDB.AppendChild(Util.CreateNode(xmlDoc, "ID", Global.DB_ID));
                    sectionDB.AppendChild(Util.CreateNode(xmlDoc, "Password", Global.DB_PWD));
                }
                // Each section is filled completely before it is attached to the root, so an
                // exception while building one leaves the document unsaved.
                root.AppendChild(sectionDB);

                // StationNo, StationName and OperationType are written here with the other station
                // settings.
                XmlElement sectionPOS = xmlDoc.CreateElement("PosSystem");
                {
                    sectionPOS.AppendChild(Util.CreateNode(xmlDoc, "ReceiptPrinter", StationSetting.ReceiptPrinter));
                    sectionPOS.AppendChild(Util.CreateNode(xmlDoc, "StationNo", StationSetting.StationNo));
                    sectionPOS.AppendChild(Util.CreateNode(xmlDoc, "StationName", StationSetting.StationName));
                    sectionPOS.AppendChild(Util.CreateNode(xmlDoc, "OperationType", StationSetting.OperationType));
                    // The booleans are stored as "Enable" or "Disable", the same text that
                    // ReadXmlLocalData compares against when it reads them back.
                    sectionPOS.AppendChild(Util.CreateNode(xmlDoc, Util.emCreditCardIntegration, StationSetting.CreditCardIntegration ? "Enable" : "Disable"));
                    sectionPOS.AppendChild(Util.CreateNode(xmlDoc, Util.emCreditCardIntegrationOption, StationSetting.CreditCardIntegrationOption));
                    sectionPOS.AppendChild(Util.CreateNode(xmlDoc, Util.emCreditCardIP, StationSetting.CreditCardIPAddress));
                    sectionPOS.AppendChild(Util.CreateNode(xmlDoc, Util.emCreditCardPort, StationSetting.CreditCardPort));
                    sectionPOS.AppendChild(Util.CreateNode(xmlDoc, Util.emCreditCardReceiptCopies, StationSetting.CreditNoOfReceipt));
                    sectionPOS.AppendChild(Util.CreateNode(xmlDoc, Util.emCreditCardTimeout, StationSetting.CreditCardTimeOut));
                    sectionPOS.AppendChild(Util.CreateNode(xmlDoc, Util.emCreditCardProcessor, StationSetting.CreditCardProcessor));
                    sectionPOS.AppendChild(Util.CreateNode(xmlDoc, Util.emCreditCardMID, StationSetting.CreditCardMID));
                    sectionPOS.AppendChild(Util.CreateNode(xmlDoc, Util.emForceCutPrinter, StationSetting.ForceCutPrinter ? "Enable" : "Disable"));
                }
                root.AppendChild(sectionPOS);

                // The five button names are written in order 1 to 5 from StationSetting, matching
                // the elements ReadXmlLocalData reads.
                XmlElement sectionMenu = xmlDoc.CreateElement("ArrangeButtons");
                {
                    sectionMenu.AppendChild(Util.CreateNode(xmlDoc, "MenuCategoryButton1", StationSetting.MenuCategoryButton1));
                    sectionMenu.AppendChild(Util.CreateNode(xmlDoc, "MenuCategoryButton2", StationSetting.MenuCategoryButton2));
                    sectionMenu.AppendChild(Util.CreateNode(xmlDoc, "MenuCategoryButton3", StationSetting.MenuCategoryButton3));
                    sectionMenu.AppendChild(Util.CreateNode(xmlDoc, "MenuCategoryButton4", StationSetting.MenuCategoryButton4));
                    sectionMenu.AppendChild(Util.CreateNode(xmlDoc, "MenuCategoryButton5", StationSetting.MenuCategoryButton5));
                }
                root.AppendChild(sectionMenu);

                // The Hardware section carries the kitchen printer settings.
                XmlElement sectionHardware = xmlDoc.CreateElement("Hardware");
                {
                    // Empty kitchen values are still written as elements, so the element always
                    // exists for UpdateXmlConfig to find later.
                    sectionHardware.AppendChild(Util.CreateNode(xmlDoc, "Kitchen1", StationSetting.Kitchen1));
                    sectionHardware.AppendChild(Util.CreateNode(xmlDoc, "Kitchen2", StationSetting.Kitchen2));
                    sectionHardware.AppendChild(Util.CreateNode(xmlDoc, "Kitchen3", StationSetting.Kitchen3));
                    sectionHardware.AppendChild(Util.CreateNode(xmlDoc, "Kitchen4", StationSetting.Kitchen4));
                    sectionHardware.AppendChild(Util.CreateNode(xmlDoc, "Kitchen5", StationSetting.Kitchen5));
                    sectionHardware.AppendChild(Util.CreateNode(xmlDoc, "Kitchen6", StationSetting.Kitchen6));
                    sectionHardware.AppendChild(Util.CreateNode(xmlDoc, "Kitchen7", StationSetting.Kitchen7));
                    sectionHardware.AppendChild(Util.CreateNode(xmlDoc, "Kitchen8", StationSetting.Kitchen8));
                    sectionHardware.AppendChild(Util.CreateNode(xmlDoc, "Kitchen9", StationSetting.Kitchen9));
                    sectionHardware.AppendChild(Util.CreateNode(xmlDoc, "Kitchen10", StationSetting.Kitchen10));
                }
                root.AppendChild(sectionHardware);

                XmlElement sectionOption = xmlDoc.CreateElement("Options");
                {
                    // The font sizes are written as stored, for example "M", with no check of the
                    // allowed values.
                    sectionOption.AppendChild(Util.CreateNode(xmlDoc, "TableFontSize", StationSetting.TableFontSize));
                    sectionOption.AppendChild(Util.CreateNode(xmlDoc, "TakeoutFontSize", StationSetting.TakeoutFontSize));
                    sectionOption.AppendChild(Util.CreateNode(xmlDoc, "MenuFontSize", StationSetting.MenuFontSize));
                }
                root.AppendChild(sectionOption);


                //Save the document.
                xmlDoc.Save(xmlFileName);

            }
            catch (Exception ex)
            {
                // Any failure during load, build or save shows the exception message and returns
                // false; nothing is written unless the final Save is reached.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Changes the text of existing elements in the program-directory settings file to the
        /// current StationSetting and Global values, then saves. It adds no elements, so every path
        /// looked up below must already exist.
        /// </summary>
        public static bool UpdateXmlConfig()
        {
            try
            {
                // Same location as SaveXmlConfig: the program directory, a backslash and
                // Global.localXmlFile.
                string pathName = Util.GetCurrentProgramDirectoryPath() + "\\" + Global.localXmlFile;

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(pathName);

                XmlNode node = null;

                // SelectSingleNode returns null for a missing element and the next line then
                // throws; the catch shows the message, and because Save comes last, the file on
                // disk stays unchanged.
                node = xmlDoc.SelectSingleNode("//ROOT/Hardware/Kitchen1");
                node.InnerText = StationSetting.Kitchen1;
                node = xmlDoc.SelectSingleNode("//ROOT/Hardware/Kitchen2");
                node.InnerText = StationSetting.Kitchen2;
                node = xmlDoc.SelectSingleNode("//ROOT/Hardware/Kitchen3");
                node.InnerText = StationSetting.Kitchen3;
                node = xmlDoc.SelectSingleNode("//ROOT/Hardware/Kitchen4");
                node.InnerText = StationSetting.Kitchen4;
                node = xmlDoc.SelectSingleNode("//ROOT/Hardware/Kitchen5");
                node.InnerText = StationSetting.Kitchen5;
                node = xmlDoc.SelectSingleNode("//ROOT/Hardware/Kitchen6");
                node.InnerText = StationSetting.Kitchen6;
                node = xmlDoc.SelectSingleNode("//ROOT/Hardware/Kitchen7");
                node.InnerText = StationSetting.Kitchen7;
                node = xmlDoc.SelectSingleNode("//ROOT/Hardware/Kitchen8");
                node.InnerText = StationSetting.Kitchen8;
                node = xmlDoc.SelectSingleNode("//ROOT/Hardware/Kitchen9");
                node.InnerText = StationSetting.Kitchen9;
                node = xmlDoc.SelectSingleNode("//ROOT/Hardware/Kitchen10");
                node.InnerText = StationSetting.Kitchen10;

                // The Database section is written only by WriteXmlFile, so on a file that has
                // never been through SaveXmlConfig this lookup is null and the whole update is
                // abandoned.
                node = xmlDoc.SelectSingleNode("//ROOT/Database/Type");
                node.InnerText = Global.DB_TYPE;
                node = xmlDoc.SelectSingleNode("//ROOT/Database/Server");
                node.InnerText = Global.DB_SERVER;
                node = xmlDoc.SelectSingleNode("//ROOT/Database/Port");
                node.InnerText = Global.DB_PORT;
                node = xmlDoc.SelectSingleNode("//ROOT/Database/Name");
                node.InnerText = Global.DB_NAME;
                node = xmlDoc.SelectSingleNode("//ROOT/Database/ID");
                node.InnerText = Global.DB_ID;
                node = xmlDoc.SelectSingleNode("//ROOT/Database/Password");
                node.InnerText = Global.DB_PWD;

                // PosSystem elements are located by literal element names here, while WriteXmlFile
                // names them through the emCreditCard constants.
                node = xmlDoc.SelectSingleNode("//ROOT/PosSystem/ReceiptPrinter");
                node.InnerText = StationSetting.ReceiptPrinter;
                node = xmlDoc.SelectSingleNode("//ROOT/PosSystem/CreditCardIntegration");
                // Booleans go back to the file as "Enable" or "Disable" so the next
                // ReadXmlLocalData reads the same value.
                node.InnerText = StationSetting.CreditCardIntegration ? "Enable" : "Disable";
                node = xmlDoc.SelectSingleNode("//ROOT/PosSystem/CreditCardOption");
                node.InnerText = StationSetting.CreditCardIntegrationOption;
                node = xmlDoc.SelectSingleNode("//ROOT/PosSystem/CreditCardIPAddress");
                node.InnerText = StationSetting.CreditCardIPAddress;
                node = xmlDoc.SelectSingleNode("//ROOT/PosSystem/CreditCardPort");
                node.InnerText = StationSetting.CreditCardPort;
                node = xmlDoc.SelectSingleNode("//ROOT/PosSystem/CreditCardReceiptCopies");
                node.InnerText = StationSetting.CreditNoOfReceipt;
                node = xmlDoc.SelectSingleNode("//ROOT/PosSystem/CreditCardTimeOut");
                node.InnerText = StationSetting.CreditCardTimeOut;
                node = xmlDoc.SelectSingleNode("//ROOT/PosSystem/CreditCardProcessor");
                node.InnerText = StationSetting.CreditCardProcessor;
                node = xmlDoc.SelectSingleNode("//ROOT/PosSystem/CreditCardMID");
                node.InnerText = StationSetting.CreditCardMID;
                node = xmlDoc.SelectSingleNode("//ROOT/PosSystem/ForceCutPrinter");
                node.InnerText = StationSetting.ForceCutPrinter ? "Enable" : "Disable";

                // The button and font values are written as plain text; empty strings are stored
                // as empty elements.
                node = xmlDoc.SelectSingleNode("//ROOT/ArrangeButtons/MenuCategoryButton1");
                node.InnerText = StationSetting.MenuCategoryButton1;
                node = xmlDoc.SelectSingleNode("//ROOT/ArrangeButtons/MenuCategoryButton2");
                node.InnerText = StationSetting.MenuCategoryButton2;
                node = xmlDoc.SelectSingleNode("//ROOT/ArrangeButtons/MenuCategoryButton3");
                node.InnerText = StationSetting.MenuCategoryButton3;
                node = xmlDoc.SelectSingleNode("//ROOT/ArrangeButtons/MenuCategoryButton4");
                node.InnerText = StationSetting.MenuCategoryButton4;
                node = xmlDoc.SelectSingleNode("//ROOT/ArrangeButtons/MenuCategoryButton5");
                node.InnerText = StationSetting.MenuCategoryButton5;

                node = xmlDoc.SelectSingleNode("//ROOT/Options/TableFontSize");
                node.InnerText = StationSetting.TableFontSize;
                node = xmlDoc.SelectSingleNode("//ROOT/Options/TakeoutFontSize");
                node.InnerText = StationSetting.TakeoutFontSize;
                node = xmlDoc.SelectSingleNode("//ROOT/Options/MenuFontSize");
                node.InnerText = StationSetting.MenuFontSize;
                // Called after all element updates and before Save, so any change it makes to
                // xmlDoc is written in the same save.
                writeStationConfig(xmlDoc);

                // Saves to the same path it loaded from, replacing the old file only after every
                // step above has succeeded.
                xmlDoc.Save(pathName);


            }
            catch (Exception ex)
            {
                // Covers load errors, missing elements and save errors alike; false means the file
                // was not updated.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The value goes into InnerText, so it is stored as plain text: characters such as
        /// "&lt;" or "&amp;" are escaped rather than parsed as markup.
        /// </summary>
        public static XmlNode CreateNode(XmlDocument xmlDoc, string name, string innerXml)
        {
            // An empty prefix and namespace URI give an unqualified element whose name matches the
            // plain paths used by the readers above.
            XmlNode node = xmlDoc.CreateElement(string.Empty, name, string.Empty);
            node.InnerText = innerXml;
            return node;
        }

        /// <summary>
        /// Handler for a DevExpress message box's Showing event that enlarges the text and the OK
        /// button. It also makes Form_Shown hide the window's control box once the box appears.
        /// </summary>
        public static void Args_Showing_OK(object sender, XtraMessageShowingArgs e)
        {
            // Subscribes on the form instance that is about to be shown, so the control box is
            // removed only for this message box.
            e.Form.Shown += new EventHandler(Form_Shown);

            //Applies to the message form  
            e.Form.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            // Sets the base font to Arial 16; the bold style delta set just above is applied on
            // top of this font.
            e.Form.Appearance.Font = new System.Drawing.Font("Arial", 16F);

            //Applies to the button(s) on the message form  
            MessageButtonCollection btns = e.Buttons;
            // The indexer gives null when the box has no OK button, and the null check then skips
            // the resizing.
            SimpleButton sb = (SimpleButton)btns[DialogResult.OK];
            if (sb != null)
            {
                // FontSizeDelta adds 17 to the button's font size, and the height grows by 20
                // pixels to fit the larger text.
                sb.Appearance.FontSizeDelta = 17;
                sb.Height += 20;
                sb.Padding = new Padding(5);
            }
        }

        /// <summary>
        /// Same idea as Args_Showing_OK for Yes/No boxes: Arial 17 bold for the message, with both
        /// buttons enlarged when they are present.
        /// </summary>
        public static void Args_Showing_YesNo(object sender, XtraMessageShowingArgs e)
        {
            e.Form.Shown += new EventHandler(Form_Shown);

            //Applies to the message form  
            e.Form.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            // The message font here is one point larger than in the OK variant, while the button
            // delta below is 15 instead of 17.
            e.Form.Appearance.Font = new System.Drawing.Font("Arial", 17F);


            //Applies to the button(s) on the message form  
            MessageButtonCollection btns = e.Buttons;
            SimpleButton btnYes = (SimpleButton)btns[DialogResult.Yes];
            if (btnYes != null)
            {
                btnYes.Appearance.FontSizeDelta = 15;
                btnYes.Height += 20;
                btnYes.Padding = new Padding(5);
            }

            // Each button is checked on its own, so a box with only Yes or only No still gets that
            // one button styled.
            SimpleButton btnNo = (SimpleButton)btns[DialogResult.No];
            if (btnNo != null)
            {
                btnNo.Appearance.FontSizeDelta = 15;
                btnNo.Height += 20;
                btnNo.Padding = new Padding(5);
            }
        }



        /// <summary>
        /// Shown handler attached by the two Showing handlers; it removes the title-bar control box
        /// so the box can only be closed through its buttons.
        /// </summary>
        public static void Form_Shown(Object sender, EventArgs e)
        {
             Form frmMessage = sender as Form;
             // The "as" cast gives null when the sender is not a Form, and the method then does
             // nothing.
             if (frmMessage == null) return;

             frmMessage.ControlBox = false;            
        }

        /// <summary>
        /// Builds an HTML-style "#RRGGBB" string from the red, green and blue channels and drops
        /// alpha; for example, RGB(255, 128, 0) gives "#FF8000".
        /// </summary>
        public static string HexConverter(Color c)
        {
            // "X2" pads each byte to two uppercase hex digits, so a channel value of 5 becomes
            // "05" and the result is always seven characters.
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }

        // 문자열(16진수)로 색 선택
        public static Color ColorConverter(String parHex)
        {
            Color c;

            try
            {
                // FromHtml accepts "#RRGGBB" strings and known color names; "#FF8000" gives
                // RGB(255, 128, 0).
                c = ColorTranslator.FromHtml(parHex);
            }
            catch (Exception e)
            {
                // Text that FromHtml cannot read, such as "notacolor", falls back to white instead
                // of throwing to the caller.
                c = Color.White;
                return c;
            }

            return c;
        }

        // 가격의 형식 체크
        public static bool checkPrice(string parText)
        {
            // Reports whether parText parses as a decimal under the current culture.
            bool bResult = false;

            try
            {
                decimal doubleValue;
                // The default decimal parsing style has no exponent, so "12.50" gives true while
                // "1e3", "abc" and null give false.
                if (Decimal.TryParse(parText, out doubleValue)) bResult = true;
                else bResult = false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return false;
            }

            return bResult;

        }

        // 가격의 형식 체크
        public static bool checkDouble(string parText)
        {
            // Reports whether parText parses as a double under the current culture.
            bool bResult = false;

            try
            {
                double doubleValue;

                // Double parsing allows an exponent, so "1e3" gives true here although checkPrice
                // returns false for the same text.
                if (Double.TryParse(parText, out doubleValue)) bResult = true;
                else bResult = false;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return false;
            }

            return bResult;

        }

        /// <summary>
        /// Returns one more than the largest item ID, and 1 for an empty list; the list must not be
        /// null.
        /// </summary>
        public static int getMaxItemID(List<ServiceItem> list)
        {
            // Starting at 1 makes 2 the lowest result for any non-empty list: IDs {0} give 2, and
            // IDs {3, 7} give 7 + 1 = 8.
            int index = 1;

            // The empty case returns 1 before the loop, so the first ID handed out for an empty
            // list is 1.
            if (list.Count == 0) return 1;
            else
            {
                foreach (ServiceItem item in list)
                {
                    // Only the maximum matters; gaps and duplicates are ignored, so IDs {2, 2, 9}
                    // give 10.
                    if (item.ID > index) index = item.ID;
                }

                // Plain int addition is unchecked by default, so a maximum of int.MaxValue wraps
                // around to int.MinValue.
                return index + 1;
            }

        }



        /// <summary>
        /// Same rule as getMaxItemID for modifiers: 1 when empty, otherwise the larger of 1 and the
        /// highest ID, plus one; IDs {4, 1} give 5.
        /// </summary>
        public static int getMaxModID(List<Modifier> list)
        {
            int index = 1;

            if (list.Count == 0) return 1;
            else
            {
                foreach (Modifier item in list)
                {
                    if (item.ID > index) index = item.ID;
                }

                return index + 1;
            }

        }

        /// <summary>
        /// Same rule again for modifier groups: an empty list gives 1, and IDs {6} give 7.
        /// </summary>
        public static int getMaxModGroupID(List<ModifierGroup> list)
        {
            int index = 1;

            if (list.Count == 0) return 1;
            else
            {
                foreach (ModifierGroup item in list)
                {
                    if (item.ID > index) index = item.ID;
                }

                return index + 1;
            }

        }


        /* Deep Copy 관련 함수*/
        public static List<T> DeepClone<T>(this List<T> items)
        {
            // Each element goes through the single-object DeepClone below, so every T must be
            // marked serializable or BinaryFormatter throws and the whole list copy fails.
            var clones = items.Select(item => item.DeepClone());

            // Select is lazy, so the elements are only cloned here, when the new List enumerates
            // the sequence; one failing element stops the whole copy.
            return new List<T>(clones);
        }

        /// <summary>
        /// Copies the whole object graph of obj by serializing it into memory with BinaryFormatter
        /// and reading it straight back as a new object.
        /// </summary>
        public static T DeepClone<T>(this T obj)
        {
            // The stream lives only in memory and is disposed when the using block ends, after
            // deserialization has finished.
            using (var ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                // Every object reachable from obj is written, so each type in that graph must be
                // serializable or this call throws.
                formatter.Serialize(ms, obj);
                // Rewinding is required because Serialize leaves the position at the end, and
                // reading from there would find no data to deserialize.
                ms.Position = 0;

                // The result is cast back to T; it shares no references with obj.
                return (T)formatter.Deserialize(ms);
            }
        }


        // 일주일의 시작을 특정요일로 지정해주는 확장함수
        public static DateTime FirstDateInWeek(this DateTime dt, DayOfWeek weekStartDay) 
        { 
            // Steps back one day at a time until the day of the week matches weekStartDay, keeping
            // the time of day.
            DateTime result = dt; 
            // The loop runs at most six times: a Wednesday with a Monday start steps back two
            // days, and a date already on weekStartDay is returned unchanged.
            while(result.DayOfWeek != weekStartDay) 
            { 
                // AddDays returns a new DateTime, so the result must be assigned back for the loop
                // to advance.
                result= result.AddDays(-1); 
            } 
            return result; 
        }
    }

    
}
