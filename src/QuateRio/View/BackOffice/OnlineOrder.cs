/*
 * Plain data classes with public fields and no behaviour, grouped into several message shapes. One
 * group wraps a menu payload of four flat lists (categories, items, modifier groups, modifiers),
 * with an optional store code. A second group describes a nested menu tree: sections hold
 * subsections, subsections hold items, items hold customizations, and customizations hold options,
 * with day-by-day availability at the section level. A parallel tree repeats that nesting with
 * fewer fields. Business-hour lists and a return/error pair complete the set.
 */
using QuateRio.Model;
using System;
using System.Collections.Generic;

namespace QuateRio.View.BackOffice
{
    /// <summary>
    /// MenuData and MenuDataOnlineOrder wrap the same Data payload with an integer clean value. The
    /// online variant adds storeCode so the payload is tied to one store.
    /// </summary>
    public class MenuData
    {
        public int clean;
        public Data data;

    }
    public class MenuDataOnlineOrder
    {
        public int clean;
        public string storeCode;
        public Data data;

    }

    /// <summary>
    /// None of these four lists is nested inside another, so any link between an item and its
    /// category or modifiers lives in the element types rather than in this container.
    /// </summary>
    public class Data
    {
        public List<MenuCategory> category;
        public List<ServiceItem> menu;
        public List<ModifierGroup> modifierGroup;
        public List<Modifier> modifier;
    }
    /// <summary>
    /// Every found and imported total is held as a string rather than a number, so it has to be
    /// parsed before any arithmetic.
    /// </summary>
    public class ResponseMenu
    {
        public string found_categories;
        public string found_products;
        public string found_modifierGroup;
        public string found_modifiers;
        public string imported_categories;
        public string imported_products;
    }
    /// <summary>
    /// CommandSelf and CommandOnline differ only by storeCode, the same split as MenuData and
    /// MenuDataOnlineOrder.
    /// </summary>
    public class CommandSelf
    {
        public int clean;

    }
    public class CommandOnline
    {
        public int clean;
        public string storeCode;
    }
    #region "cho KDS take order"
    /// <summary>
    /// Has the same top-level shape as OrderKDTop, but sections is a list of plain strings. An
    /// instance serialized straight after construction therefore carries storeId and an empty
    /// sections list.
    /// </summary>
    public class OrderKDTopBlank
    {
        public string storeId;
        public List<string> sections = new List<string>();
    }
    /// <summary>
    /// Every list field in this region starts as an empty list, so a newly created node never has a
    /// null collection and can be filled with Add directly.
    /// </summary>
    public class OrderKDTop
    {
        public string storeId;
        public List<OrderKDMenu> sections = new List<OrderKDMenu>();
    }
    public class OrderKDMenu
    {
        public string id;
        public string title;
        public string subtitle;
        public List<OrderKDSubSection> subsections = new List<OrderKDSubSection>();
        public List<OrderKDAvailability> service_availability = new List<OrderKDAvailability>();
    }

    public class OrderKDSubSection
    {
        public string id;
        public string title;
        /// <summary>
        /// disporder appears on subsections, items, customizations and options here, but on no
        /// class of the second tree.
        /// </summary>
        public int disporder;
        public List<OrderKDItem> items = new List<OrderKDItem>();
    }
    public class OrderKDAvailability
    {
        public Boolean enabled;
        public string day_of_week;
        /// <summary>
        /// Both availability classes reuse ChowlyTimePeriod, so changing that class changes the
        /// time periods of both trees.
        /// </summary>
        public List<ChowlyTimePeriod> time_periods = new List<ChowlyTimePeriod>();
    }
    public class OrderKDItem
    {
        public string title;
        public int disporder;
        public string description;
        public decimal price;
        public decimal pickup_price;
        public string plu;
        public string currency_code;
        public Boolean is_alcohol;
        /// <summary>
        /// out_of_stock exists on items and options in this tree only. The matching classes in the
        /// second tree lack it.
        /// </summary>
        public Boolean out_of_stock;
        public decimal tax_rate;
        public string suspend_until;
        public string image_url;
        public List<OrderKDCustomization> customizations = new List<OrderKDCustomization>();
    }
    public class OrderKDCustomization
    {
        public string id;
        public string title;
        public int disporder;
        public int max_permitted;
        public int min_permitted;
        public List<OrderKDCustomizationOption> customization_options = new List<OrderKDCustomizationOption>();
    }
    public class OrderKDCustomizationOption
    {
        public string plu;
        public Boolean default_modifier;
        public Boolean out_of_stock;
        public string title;
        public int disporder;
        public decimal price;
        public string suspend_until;
    }
    #endregion

    #region "cho chowly"
    /// <summary>
    /// Mirrors OrderKDTop's nesting but has no storeId at the top. Its lists are also initialised
    /// empty.
    /// </summary>
    public class ChowlyTop
    {
        public List<ChowlyMenu> sections = new List<ChowlyMenu>();
    }
    public class ChowlyMenu
    {
        public string id;
        public string title;
        public string subtitle;
        public List<ChowlySubSection> subsections = new List<ChowlySubSection>();
        public List<ChowlyServiceAvailability> service_availability = new List<ChowlyServiceAvailability>();
    }
    public class ChowlyServiceAvailability
    {
        public Boolean enabled;
        public string day_of_week;
        public List<ChowlyTimePeriod> time_periods = new List<ChowlyTimePeriod>();
    }
    public class ChowlyTimePeriod
    {
        public string start_time;
        public string end_time;
    }

    public class ChowlySubSection
    {
        public string id;
        public string title;
        public List<ChowlyItem> items = new List<ChowlyItem>();
    }
    public class ChowlyItem
    {
        public string title;
        public string description;
        public decimal price;
        public decimal pickup_price;
        public string plu;
        public string currency_code;
        public Boolean is_alcohol;
        public decimal tax_rate;
        public string suspend_until;
        public string image_url;
        public List<ChowlyCustomization> customizations = new List<ChowlyCustomization>();
    }
    public class ChowlyCustomization
    {
        public string id;
        public string title;
        public int max_permitted;
        public int min_permitted;
        public List<ChowlyCustomizationOption> customization_options = new List<ChowlyCustomizationOption>();
    }
    public class ChowlyCustomizationOption
    {
        public string plu;
        public Boolean default_modifier;
        public string title;
        public decimal price;
        public string suspend_until;
    }
    /// <summary>
    /// Groups three BusinessHour lists under one storeId. Each entry pairs a day_of_week with
    /// string start and end times and an enabled flag, and these classes fix no format for those
    /// strings.
    /// </summary>
    public class SystemInfoOrderKD
    {
        public string storeId;
        public List<BusinessHour> business_hours = new List<BusinessHour>();
        public List<BusinessHour> delivery_hours = new List<BusinessHour>();
        public List<BusinessHour> first_delevery_hours = new List<BusinessHour>();
    }
    public class BusinessHour
    {
        public string day_of_week;
        public Boolean enabled;
        public string start_time;
        public string end_time;
    }
    #endregion
    /// <summary>
    /// Return and Errmsg are both strings, so any status value travels as text.
    /// </summary>
    public class TorrarexReturn
    {
        public string Return;
        public string Errmsg;
    }
}
