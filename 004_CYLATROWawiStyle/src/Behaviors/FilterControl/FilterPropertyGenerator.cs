/*
 * Fills a DevExpress FilterControl with filter columns built by reflection from one type, and
 * keeps the user's filter compatible with those columns. On first hook-up it lists the type's
 * properties and drops the ignored names. It then builds one column per property, sorted by
 * caption, with an editor chosen by a special-boolean helper or by property type. After a layout
 * pass in which the shown criteria differ from the applied ones, it walks the criteria tree and
 * removes clauses whose field is unknown or whose value a column rejects. It applies the filter
 * only when no operand value is null, and tells the user whenever it removed something.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Windows;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Filtering;
using DevExpress.Xpf.Editors.Settings;
using CYLATRO.Framework.UI.WPF.Behaviors;
using CYLATRO.Shared.Extensions;

namespace CYLATRO.Wawi.Style.Behaviors.FilterControl
{
    internal sealed class FilterPropertyGenerator : BehaviorBase<DevExpress.Xpf.Editors.Filtering.FilterControl>
    {
        /// <summary>
        /// A plain dependency property on the behavior itself, filled by the constructor with the
        /// list passed in from FilterControlSettings.
        /// </summary>
        public static readonly DependencyProperty PropertyNamesToIgnoreForFilteringProperty = DependencyProperty.Register(
            nameof(PropertyNamesToIgnoreForFiltering),
            typeof(IList<string>),
            typeof(FilterPropertyGenerator),
            new PropertyMetadata(null));

        private readonly Type _autoGenerateType;
        private readonly SpecialPropertyDecisionHelperFactory _specialPropertyDecisionHelperFactory;

        public FilterPropertyGenerator(
            Type autoGenerateType,
            IList<string> propertiesToIgnore,
            SpecialPropertyDecisionHelperFactory specialPropertyDecisionHelperFactory)
        {
            _autoGenerateType = autoGenerateType;
            PropertyNamesToIgnoreForFiltering = propertiesToIgnore;
            _specialPropertyDecisionHelperFactory = specialPropertyDecisionHelperFactory;
        }

        public IList<string> PropertyNamesToIgnoreForFiltering
        {
            get => (IList<string>)GetValue(PropertyNamesToIgnoreForFilteringProperty);
            set => SetValue(PropertyNamesToIgnoreForFilteringProperty, value);
        }

        protected override void OnFirstHookUp(DevExpress.Xpf.Editors.Filtering.FilterControl control)
        {
            base.OnFirstHookUp(control);

            // Columns are built once, here. CreateFilterColumnsForType resolves item templates
            // through AssociatedObject and is only called from this hook.
            control.FilterColumns = CreateFilterColumnsForType(_autoGenerateType);
        }

        private void FilterControlOnLayoutUpdated(object sender, EventArgs e)
        {
            // LayoutUpdated fires on every layout pass, so the handler does nothing while no
            // control is attached or while ActualFilterCriteria still equals FilterCriteria.
            if (AssociatedObject == null
                || Equals(AssociatedObject.ActualFilterCriteria, AssociatedObject.FilterCriteria))
            {
                return;
            }

            // Validation starts at the root with no parent. Nodes below it are removed from their
            // parent's SubNodes in place, but a lone root clause can only be flagged. Example: a
            // group holds one clause on an unknown field and one clause with a null value. The
            // first clause is removed and an auto-correction is reported, while the second leaves
            // AllCriteriaValid false. The message is shown, but the filter is not applied.
            var validationResult = IsFilterCriteriaValid(null, AssociatedObject.RootNode,
                AssociatedObject.FilterColumns.ToList());

            if (validationResult.AllCriteriaValid)
            {
                AssociatedObject.ApplyFilter();
            }

            if (validationResult.MadeAutoCorrections)
            {
                MessageBox.Show(
                    "Es mussten automatische Korrekturen von Ihrem Filter vorgenommen werden um diesen kompatibel zu halten. Bitte prüfen Sie erneut die gewünschten Kriterien.",
                    "Filter automatisch korrigiert.", MessageBoxButton.OK, MessageBoxImage.Information,
                    MessageBoxResult.OK);
            }
        }

        /// <summary>
        /// Dispatches on the node kind. A node that is neither a group nor a clause counts as valid
        /// with no corrections.
        /// </summary>
        private FilterCriteriaValidationResult IsFilterCriteriaValid(IGroupNode parent, INode node,
            List<DevExpress.Xpf.Editors.Filtering.FilterColumn> filterColumns)
        {
            var validationResult = new FilterCriteriaValidationResult(true, false);

            if (node is IGroupNode groupNode)
            {
                validationResult = ValidateGroupNode(filterColumns, groupNode);
            }

            if (node is ClauseNode clauseNode)
            {
                validationResult = ValidateClause(parent, filterColumns, clauseNode);
            }

            return validationResult;
        }

        /// <summary>
        /// A clause matches the column whose FieldName equals its first operand's property name.
        /// Without a match it is removed from its parent. With a match, a null operand value marks
        /// the result invalid without removing anything. A value that the column's
        /// IsValueAcceptable rejects, tested on its ToString text, removes the clause.
        /// </summary>
        private static FilterCriteriaValidationResult ValidateClause(IGroupNode parent,
            List<DevExpress.Xpf.Editors.Filtering.FilterColumn> filterColumns, ClauseNode clauseNode)
        {
            var removedBecauseOfInvalidCriteria = false;
            var nonNullCriteria = true;
            var filterColumn =
                filterColumns.FirstOrDefault(x =>
                    x.FieldName == clauseNode.FirstOperand.PropertyName);

            if (filterColumn != null)
            {
                foreach (var value in clauseNode.AdditionalOperands)
                {
                    if (value is OperandValue operandValue)
                    {
                        if (operandValue.Value == null)
                        {
                            nonNullCriteria = false;

                            // Skipping the acceptance test here keeps ToString from being called
                            // on a null value.
                            continue;
                        }

                        // Columns of any other type skip this test.
                        if (filterColumn is ErweiterteSucheFilterColumn dataSearchFilterColumn &&
                            !dataSearchFilterColumn.IsValueAcceptable(operandValue.Value.ToString()))
                        {
                            parent?.SubNodes.Remove(clauseNode);
                            removedBecauseOfInvalidCriteria = true;
                        }
                    }
                }
            }
            else
            {
                parent?.SubNodes.Remove(clauseNode);
                removedBecauseOfInvalidCriteria = true;
            }

            return new FilterCriteriaValidationResult(nonNullCriteria, removedBecauseOfInvalidCriteria);
        }

        private FilterCriteriaValidationResult ValidateGroupNode(
            List<DevExpress.Xpf.Editors.Filtering.FilterColumn> filterColumns,
            IGroupNode groupNode)
        {
            var wasAnyAutoCorrectionsMade = false;
            // Validity starts true and each child's validity is ANDed in, so one invalid child
            // anywhere below makes the whole group invalid. Corrections are ORed, so one removal
            // anywhere is reported. An empty group is valid with no corrections.
            var isAnyCriteriaInvalid = true;

            // Iterates a copy because ValidateClause may remove the child from this same SubNodes
            // collection during the loop.
            foreach (var subNode in groupNode.SubNodes.ToList())
            {
                var isFilterCriteriaValid = IsFilterCriteriaValid(groupNode, subNode, filterColumns);

                isAnyCriteriaInvalid = isAnyCriteriaInvalid && isFilterCriteriaValid.AllCriteriaValid;
                wasAnyAutoCorrectionsMade =
                    isFilterCriteriaValid.MadeAutoCorrections || wasAnyAutoCorrectionsMade;
            }

            return new FilterCriteriaValidationResult(isAnyCriteriaInvalid, wasAnyAutoCorrectionsMade);
        }

        private List<DevExpress.Xpf.Editors.Filtering.FilterColumn> CreateFilterColumnsForType(
            Type filterColumnGenerationType)
        {
            // A null ignore list means no names are ignored. The HashSet makes each lookup
            // constant time and collapses duplicate names.
            var propertiesToIgnore =
                new HashSet<string>(PropertyNamesToIgnoreForFiltering ?? Enumerable.Empty<string>());
            var specialPropertyDecisionHelper =
                _specialPropertyDecisionHelperFactory.CreateForType(filterColumnGenerationType);
            // TryFindResource yields null when the key is missing, and the as cast yields null for
            // anything that is not a DataTemplate. In either case the matching combo box gets a
            // null ItemTemplate.
            var yesNoTemplate = AssociatedObject.TryFindResource("ErweiterteSucheYesNoComboboxItemTemplate") as DataTemplate;
            var oneZeroTemplate = AssociatedObject.TryFindResource("ErweiterteSucheOneZeroComboboxItemTemplate") as DataTemplate;
            var oneZeroByteTemplate = AssociatedObject.TryFindResource("ErweiterteSucheOneZeroByteComboboxItemTemplate") as DataTemplate;

            // Ordering by caption rather than by property name lets Display names set the visible
            // order.
            return GetAllProperties(filterColumnGenerationType).Where(x => !propertiesToIgnore.Contains(x.Name))
                .Select(x => CreateColumn(x, specialPropertyDecisionHelper,
                    yesNoTemplate,
                    oneZeroTemplate,
                    oneZeroByteTemplate))
                .OrderBy(x => x.ColumnCaption)
                .ToList();
        }

        /// <summary>
        /// Type.GetProperties on an interface returns only the properties it declares itself.
        /// Interfaces are therefore expanded over the type and all its base interfaces, and
        /// grouping by name keeps the first, which is the type's own declaration when names
        /// collide. Example: IA : IB, with IA.Id and IB.Name, yields both Id and Name.
        /// </summary>
        private static IEnumerable<PropertyInfo> GetAllProperties(Type type)
        {
            if (!type.IsInterface)
            {
                return type.GetProperties();
            }

            return new[] { type }
                .Concat(type.GetInterfaces())
                .SelectMany(i => i.GetProperties())
                .GroupBy(p => p.Name)
                .Select(g => g.First());
        }

        private DevExpress.Xpf.Editors.Filtering.FilterColumn CreateColumn(PropertyInfo prop,
            SpecialPropertyDecisionHelper specialPropertyDecisionHelper,
            DataTemplate yesNoTemplate,
            DataTemplate oneZeroTemplate, DataTemplate oneZeroByteTemplate)
        {
            var filterColumn = new ErweiterteSucheFilterColumn
            {
                FieldName = prop.Name,
                ColumnCaption = GetDisplayName(prop),
                ColumnType = prop.PropertyType,
                EditSettings = GetEditSettingsForProperty(prop, specialPropertyDecisionHelper,
                    yesNoTemplate,
                    oneZeroTemplate,
                    oneZeroByteTemplate)
            };
            return filterColumn;
        }

        /// <summary>
        /// Uses the Display attribute's name when one is set. A missing attribute, or a GetName
        /// that returns null, falls back to the property name, so every column gets a non-null
        /// caption.
        /// </summary>
        private string GetDisplayName(PropertyInfo prop)
        {
            DisplayAttribute attribute = (DisplayAttribute)prop.GetCustomAttribute(typeof(DisplayAttribute));
            if (attribute == null)
            {
                return prop.Name;
            }

            return attribute.GetName() ?? prop.Name;
        }

        /// <summary>
        /// Both the plain and the nullable form are listed because the check below uses exact type
        /// equality.
        /// </summary>
        private static readonly Type[] DateTimeTypes = { typeof(DateTime), typeof(DateTime?) };

        /// <summary>
        /// The checks run in a fixed order and the first match wins. A special boolean registration
        /// from the helper overrides any type-based choice. After that, IsConditional types get a
        /// check box, DateTime types a date editor and enums a combo box. IsNumeric types get a
        /// calculator editor, and anything else plain text.
        /// </summary>
        private BaseEditSettings GetEditSettingsForProperty(PropertyInfo property,
            SpecialPropertyDecisionHelper specialPropertyDecisionHelper,
            DataTemplate yesNoTemplate,
            DataTemplate oneZeroTemplate, DataTemplate oneZeroByteTemplate)
        {
            var (isSpecialBooleanProperty, specialPropertyType) =
                specialPropertyDecisionHelper.IsSpecialBooleanProperty(property);

            if (isSpecialBooleanProperty)
            {
                // Each special kind pairs items of one storage type with the converter that tests
                // for that same type, so the combo box shows Ja or Nein for the values it offers.
                // A boxed int 1 passed to the byte converter would show Nein.
                switch (specialPropertyType)
                {
                    case SpecialBooleanPropertyType.YesNo:
                    {
                        var comboBoxEditSettings = new ComboBoxEditSettings
                        {
                            ItemsSource = new[] { "Y", "N" },
                            IsTextEditable = false,
                            DisplayTextConverter =
                                new YNToDisplayTextConverter(),
                            ItemTemplate = yesNoTemplate
                        };
                        return comboBoxEditSettings;
                    }
                    case SpecialBooleanPropertyType.OneZero:
                    {
                        var comboBoxEditSettings = new ComboBoxEditSettings
                        {
                            ItemsSource = new[] { 1, 0 },
                            IsTextEditable = false,
                            DisplayTextConverter =
                                new OneZeroToDisplayTextConverter(),
                            ItemTemplate = oneZeroTemplate
                        };
                        return comboBoxEditSettings;
                    }
                    case SpecialBooleanPropertyType.OneZeroByte:
                    {
                        var comboBoxEditSettings = new ComboBoxEditSettings
                        {
                            ItemsSource = new byte[] { 1, 0 },
                            IsTextEditable = false,
                            DisplayTextConverter =
                                new OneZeroByteToDisplayTextConverter(),
                            ItemTemplate = oneZeroByteTemplate
                        };
                        return comboBoxEditSettings;
                    }
                    default:
                        // Reached when the helper reports a registration with None or any other
                        // kind, so that pairing fails when the column is created.
                        throw new ArgumentOutOfRangeException();
                }
            }

            if (property.PropertyType.IsConditional())
            {
                return new CheckEditSettings();
            }

            if (DateTimeTypes.Contains(property.PropertyType))
            {
                return new DateEditSettings();
            }

            // A nullable enum type is not IsEnum, so it skips this branch and goes on to the later
            // checks.
            if (property.PropertyType.IsEnum)
            {
                var enumItemsSource = new EnumItemsSource
                {
                    EnumType = property.PropertyType,
                };
                var comboBoxEditSettings = new ComboBoxEditSettings
                {
                    ItemsSource = enumItemsSource.ProvideValue(null),
                    IsTextEditable = false
                };
                return comboBoxEditSettings;
            }

            if (property.PropertyType.IsNumeric())
            {
                return new CalcEditSettings();
            }

            return new TextEditSettings();
        }

        protected override void SubscribeForEvents(DevExpress.Xpf.Editors.Filtering.FilterControl control)
        {
            base.SubscribeForEvents(control);
            // Removing the handler before adding it keeps a single handler even if this hook runs
            // more than once for the same control.
            control.LayoutUpdated -= FilterControlOnLayoutUpdated;
            control.LayoutUpdated += FilterControlOnLayoutUpdated;
        }

        protected override void UnsubscribeFromEvents(DevExpress.Xpf.Editors.Filtering.FilterControl control)
        {
            base.UnsubscribeFromEvents(control);
            control.LayoutUpdated -= FilterControlOnLayoutUpdated;
        }
    }
}
