/*
 * Supplies the Enterprise Architect add-in menu. EA_GetMenuItems sends each request, by location,
 * to a builder that returns either one title string or an array of item texts. EA_GetMenuState
 * then sets the enabled and checked flags for each item. Both sides use the same resource strings,
 * so a text a builder emits is matched by the static state table and by the rule-count and
 * language checks. Builders and state checks read the rule manager and culture setting on every
 * call, so the menu follows rules added or removed between openings.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CalreDor
{
    /// <summary>
    /// Building Enterprise Architect Add-In Menu
    /// </summary>
    public class MenuBuilder
    {
        /// <summary>
        /// Supplies the rule count and rules shown in the title submenu, and decides whether
        /// remove-all and export are enabled.
        /// </summary>
        private RuleManager mRuleManager;
        /// <summary>
        /// Provides the language display texts, the selected language, and a cached language
        /// compared with it to decide on the relaunch notice.
        /// </summary>
        private CultureSetting mCultureSetting;

        /// <summary>
        /// Location texts tested in EA_GetMenuItems and stored in the state table; a request with
        /// any other location gets null.
        /// </summary>
        private const string MENU_LOCATION_MAIN_MENU = "MainMenu";
        private const string MENU_LOCATION_TREE_VIEW = "TreeView";
        private const string MENU_LOCATION_DIAGRAM = "Diagram";

        //Enable/Disable
        private struct MenuStateTable
        {
            /// <summary>
            /// One immutable row: the item itemName inside submenu menuName at menuLocation gets
            /// these flags, and only when all three texts match exactly.
            /// </summary>
            readonly private string menuLocation;
            readonly private string menuName;
            readonly private string itemName;
            readonly private bool isEnabled;
            readonly private bool isChecked;

            public MenuStateTable(string menuLocation, string menuName, string itemName, bool isEnabled, bool isChecked)
            {
                this.menuLocation = menuLocation;
                this.menuName = menuName;
                this.itemName = itemName;
                this.isEnabled = isEnabled;
                this.isChecked = isChecked;
            }
            public string MenuLocation { get { return menuLocation; } }
            public string MenuName { get { return menuName; } }
            public string ItemName { get { return itemName; } }
            public bool IsEnabled { get { return isEnabled; } }
            public bool IsChecked { get { return isChecked; } }
        }

        /// <summary>
        /// Default states scanned by EA_GetMenuState, first match wins. Resource texts are read
        /// once, when the type is initialized. Rows with isEnabled false are status lines rather
        /// than commands, such as the execute hints, the target labels, the no-rule placeholder and
        /// the relaunch notice. Items with no row, such as per-rule entries, export and language
        /// names, keep whatever flags the caller passed in.
        /// </summary>
        private static readonly IList<MenuStateTable> MenuStateTableList = new ReadOnlyCollection<MenuStateTable>
        (
            new[]
            {
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_MAIN_MENU,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_EXECUTE,
                    isEnabled:true,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_MAIN_MENU,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_EXECUTE_AFTER_DIAGRAM_OPEN,
                    isEnabled:false,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_MAIN_MENU,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_EXECUTE_AFTER_RULE_ADD,
                    isEnabled:false,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_MAIN_MENU,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_EXECUTE_TARGET_ALL,
                    isEnabled:false,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_MAIN_MENU,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_EXECUTE_TARGET_SELECTED,
                    isEnabled:false,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_MAIN_MENU,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_RULE_APPEND,
                    isEnabled:true,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_MAIN_MENU,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_RULEFILE,
                    isEnabled:true,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_MAIN_MENU,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_RULE_REMOVE_ALL,
                    isEnabled:true,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_MAIN_MENU,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_RULE_NO_ITEM,
                    isEnabled:false,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_MAIN_MENU,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_REGEX_TESTER,
                    isEnabled:true,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_MAIN_MENU,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_LANGUAGE,
                    isEnabled:true,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_MAIN_MENU,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_ABOUT,
                    isEnabled:true,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_MAIN_MENU,
                    menuName:Properties.Resources.MENUITEM_LANGUAGE,
                    itemName:Properties.Resources.RELAUNCH_ENTERPRISE_ARCHITECT_TO_APPLY_THE_LANGUAGE_SETTING,
                    isEnabled:false,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_DIAGRAM,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_EXECUTE,
                    isEnabled:true,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_DIAGRAM,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_EXECUTE_AFTER_RULE_ADD,
                    isEnabled:false,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_DIAGRAM,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_EXECUTE_TARGET_ALL,
                    isEnabled:false,
                    isChecked:false),
                new MenuStateTable(
                    menuLocation:MENU_LOCATION_DIAGRAM,
                    menuName:Properties.Resources.MENUITEM_TITLE,
                    itemName:Properties.Resources.MENUITEM_EXECUTE_TARGET_SELECTED,
                    isEnabled:false,
                    isChecked:false),
            }
        );

        /// <summary>
        /// Constuctor
        /// </summary>
        public MenuBuilder(RuleManager manager, CultureSetting setting)
        {
            mRuleManager = manager;
            mCultureSetting = setting;
        }

        /// <summary>
        /// Returns null for every request, so the tree view gets no items from this builder.
        /// </summary>
        private object getMenuItemForTreeView(EA.Repository repository, string menuLocation, string menuName)
        {
            return null;
        }

        /// <summary>
        /// Chooses by submenu name: prefix tests catch the rule-file and per-rule submenus, and
        /// exact tests catch the language and title submenus. Any other name gets the title string
        /// alone, the single root entry whose children are then requested under that name.
        /// </summary>
        private object getMenuItemForMainMenu(EA.Repository repository, string menuLocation, string menuName)
        {
            //Rule File
            if (menuName.StartsWith(Properties.Resources.MENUITEM_RULEFILE))
            {
                // Tested before the rule prefix, so a name that starts with both texts gets the
                // import/export pair, not edit/remove.
                return new string[]
                {
                    Properties.Resources.MENUITEM_RULEFILE_IMPORT,
                    Properties.Resources.MENUITEM_RULEFILE_EXPORT,
                };
            }

            //Rule
            if (menuName.StartsWith(Properties.Resources.MENUITEM_RULE))
            {
                // Each per-rule entry in the title submenu is the rule prefix plus a rule name, so
                // every such entry opens this same edit/remove pair.
                return new string[]
                {
                    Properties.Resources.MENUITEM_RULE_EDIT,
                    Properties.Resources.MENUITEM_RULE_REMOVE,
                };
            }

            //Language
            if (menuName == Properties.Resources.MENUITEM_LANGUAGE)
            {
                var list = new List<string>();

                // A cached language that differs from the selected one means a change not yet
                // applied; the notice and a separator then head the list, and the state table
                // disables the notice so it reads as a label.
                if (mCultureSetting.GetCachedSelectedLanguageInternal() != mCultureSetting.GetSelectedLanguageInternal())
                {
                    list.Add(Properties.Resources.RELAUNCH_ENTERPRISE_ARCHITECT_TO_APPLY_THE_LANGUAGE_SETTING);
                    list.Add("-");
                }

                // Languages are added in the order given; EA_GetMenuState checks the one equal to
                // the selected language's display text.
                foreach (var item in mCultureSetting.GetLanguageListUserInterface())
                {
                    list.Add(item);
                }

                return list.ToArray();
            }

            //First Sub-menu
            if (menuName == Properties.Resources.MENUITEM_TITLE)
            {
                // Example with an open diagram, two rules and nothing selected: execute,
                // target-all, separator, append, rule file, remove all, separator, the two rule
                // entries, separator, regex tester, language, about.
                var list = new List<string>();

                //Execute
                var diagram = repository.GetCurrentDiagram();
                // With no open diagram the execute slot holds only the disabled open-a-diagram
                // hint and no target label.
                if (diagram == null)
                {
                    list.Add(Properties.Resources.MENUITEM_EXECUTE_AFTER_DIAGRAM_OPEN);
                }
                else
                {
                    // A diagram with no rules gets the disabled add-a-rule hint in place of
                    // execute.
                    if (mRuleManager.getCount() == 0)
                    {
                        list.Add(Properties.Resources.MENUITEM_EXECUTE_AFTER_RULE_ADD);
                    }
                    else
                    {
                        // Zero selected objects means the whole diagram is the target; one or more
                        // switches the label to selected. Both target labels are disabled in the
                        // table, so they show scope without being clickable.
                        var allObjectSelected = diagram.SelectedObjects.Count == 0 ? true : false;
                        list.Add(Properties.Resources.MENUITEM_EXECUTE);
                        list.Add(allObjectSelected ? Properties.Resources.MENUITEM_EXECUTE_TARGET_ALL : Properties.Resources.MENUITEM_EXECUTE_TARGET_SELECTED);
                    }
                }

                //Separator
                list.Add("-");

                //Rule
                list.Add(Properties.Resources.MENUITEM_RULE_APPEND);
                list.Add(Properties.Resources.MENUITEM_RULEFILE);
                list.Add(Properties.Resources.MENUITEM_RULE_REMOVE_ALL);

                //Separator
                list.Add("-");

                //RULE LIST
                if (mRuleManager.getCount() > 0)
                {
                    // The count is re-read each pass and indices run from 0 to count minus 1. For
                    // rules named A and B, the entries are prefix+A and prefix+B, whose submenus
                    // the prefix test above answers.
                    for (int ix = 0; ix < mRuleManager.getCount(); ix++)
                    {
                        var rule = mRuleManager.getRule(ix);
                        list.Add(Properties.Resources.MENUITEM_RULE + rule.GetRuleName());
                    }
                }
                else
                {
                    // Disabled placeholder, so the rule section is never empty.
                    list.Add(Properties.Resources.MENUITEM_RULE_NO_ITEM);
                }

                //Separator
                list.Add("-");

                //Regex Tester
                list.Add(Properties.Resources.MENUITEM_REGEX_TESTER);

                //Language
                list.Add(Properties.Resources.MENUITEM_LANGUAGE);

                //About
                list.Add(Properties.Resources.MENUITEM_ABOUT);

                return list.ToArray();
            }
            // Reached for every name not matched above, including the initial root request.
            return Properties.Resources.MENUITEM_TITLE;
        }

        /// <summary>
        /// Any name other than the title gets the title string as the root entry. The title gets
        /// execute or its hint, a separator and a target label.
        /// </summary>
        private object getMenuItemForDiagram(EA.Repository repository, string menuLocation, string menuName)
        {
            //First Sub-menu
            if (menuName == Properties.Resources.MENUITEM_TITLE)
            {
                var list = new List<string>();

                //Execute
                if (mRuleManager.getCount() > 0)
                {
                    list.Add(Properties.Resources.MENUITEM_EXECUTE);
                }
                else
                {
                    list.Add(Properties.Resources.MENUITEM_EXECUTE_AFTER_RULE_ADD);
                }

                //Separator
                list.Add("-");

                var diagram = repository.GetCurrentDiagram();
                if (diagram == null)
                {
                    // Without a current diagram the list built so far is dropped and null is
                    // returned, so no items are given.
                    return null;
                }
                // Same scope rule as the main menu: no selection targets all, any selection
                // targets the selected objects.
                var allObjectSelected = diagram.SelectedObjects.Count == 0 ? true : false;
                list.Add(allObjectSelected ? Properties.Resources.MENUITEM_EXECUTE_TARGET_ALL : Properties.Resources.MENUITEM_EXECUTE_TARGET_SELECTED);

                return list.ToArray();
            }
            return Properties.Resources.MENUITEM_TITLE;
        }

        /// <summary>
        /// EA_GetMenuItemsの実装
        /// </summary>
        /// <param name="repository">現在のEA.Repositoryです</param>
        /// <param name="menuLocation">メニューが表示される場所です</param>
        /// <param name="menuName">メニュー名です</param>
        /// <returns>メニューのツリーを返します</returns>
        public object EA_GetMenuItems(EA.Repository repository, string menuLocation, string menuName)
        {
            //MainMenu,TreeView,Diagramの間で未作成のメニューに対して元から存在するメニューと同一の要素数を返すと、グチャグチャになって落ちたりします
            switch (menuLocation)
            {
                case MENU_LOCATION_MAIN_MENU:
                    {
                        return getMenuItemForMainMenu(repository, menuLocation, menuName);
                    }

                case MENU_LOCATION_TREE_VIEW:
                    {
                        return getMenuItemForTreeView(repository, menuLocation, menuName);
                    }

                case MENU_LOCATION_DIAGRAM:
                    {
                        return getMenuItemForDiagram(repository, menuLocation, menuName);
                    }
            }

            // Reached only when the location is none of the three constants.
            return null;
        }

        /// <summary>
        /// EA_GetMenuStateの実装
        /// </summary>
        public void EA_GetMenuState(EA.Repository repository, string menuLocation, string menuName, string itemName, ref bool isEnabled, ref bool isChecked)
        {
            // Linear scan: the first row matching location, submenu and item sets both flags and
            // stops. With no match, both ref arguments keep the caller's values.
            foreach (var item in MenuStateTableList)
            {
                if ((item.MenuLocation == menuLocation) &&
                    (item.MenuName == menuName) &&
                    (item.ItemName == itemName))
                {
                    isEnabled = item.IsEnabled;
                    isChecked = item.IsChecked;
                    break;
                }
            }
            // リストが0の場合はdisabled
            if ((itemName == Properties.Resources.MENUITEM_RULE_REMOVE_ALL) &&
                (mRuleManager.getCount() == 0))
            {
                // This runs after the table lookup and tests the item text alone, in any location.
                // Remove-all has an enabled row, but the row is overridden while no rule exists.
                isEnabled = false;
            }
            if ((itemName == Properties.Resources.MENUITEM_RULEFILE_EXPORT) &&
                mRuleManager.getCount() == 0)
            {
                // Export has no table row, so its state is the caller's unless no rule exists, in
                // which case it is disabled.
                isEnabled = false;
            }

            if ((menuName == Properties.Resources.MENUITEM_LANGUAGE) &&
                (itemName == mCultureSetting.GetSelectedLanguageUserInterface()))
            {
                // Only the language equal to the selected display text is checked; the others keep
                // the caller's isChecked, since the table has no rows for language names.
                isChecked = true;
            }
        }

    }
}
