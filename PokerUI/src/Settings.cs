/*
 * Defines the object tree that System.Xml.Serialization reads and writes for statistics
 * configuration. StatisticsSettings holds a version plus one PlayersStatistics and one
 * TableStatistics section, each listing StatisticsParametersGroup and StatisticsVariable entries,
 * and each group lists StatisticsParameter entries. Members marked XmlAttribute become XML
 * attributes and the rest become child elements. Every collection is kept in a private ArrayList
 * but exposed as a typed array: the getter builds a fresh array and the setter copies the incoming
 * one, so edits to a returned array never reach the stored list.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace PokerUI
{
    public class StatisticsSettings
    {
        private string version;
        private PlayersStatistics playersStatistics;
        private TableStatistics tableStatistics;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object before it
        /// fills the properties; all fields stay null until set.
        /// </summary>
        public StatisticsSettings()
        {
        }

        /// <summary>
        /// Written as an attribute of the root element; this class stores the text and never
        /// compares or checks it.
        /// </summary>
        [XmlAttribute]
        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }

        public PlayersStatistics PlayersStatistics
        {
            get
            {
                return playersStatistics;
            }
            set
            {
                playersStatistics = value;
            }
        }

        public TableStatistics TableStatistics
        {
            get
            {
                return tableStatistics;
            }
            set
            {
                tableStatistics = value;
            }
        }
    }

    public class PlayersStatistics
    {
        /// <summary>
        /// Both lists are null until a setter runs, and both getters turn that null into an empty
        /// array, so readers never get null back.
        /// </summary>
        private ArrayList statisticsParametersGroups;
        private ArrayList playerStatisticsVariables;

        public PlayersStatistics()
        {
        }

        public StatisticsParametersGroup[] StatisticsParametersGroups
        {
            // ToArray(typeof(...)) builds a new typed array on every call, so each read allocates
            // and the caller owns the result.
            get
            {
                if (statisticsParametersGroups != null)
                    return (StatisticsParametersGroup[]) statisticsParametersGroups.ToArray(typeof(StatisticsParametersGroup));
                else
                    return new StatisticsParametersGroup[0];
            }
            set
            {
                // Null stays null rather than becoming an empty list; otherwise the elements are
                // copied into a new ArrayList. Example: assign an array of 3 groups, then replace
                // element 0 of that array, and this property still returns the original 3 groups.
                statisticsParametersGroups = value == null ? null : new ArrayList(value);
            }
        }

        public StatisticsVariable[] PlayerStatisticsVariables
        {
            get
            {
                if (playerStatisticsVariables != null)
                    return (StatisticsVariable[]) playerStatisticsVariables.ToArray(typeof(StatisticsVariable));
                else
                    return new StatisticsVariable[0];
            }
            set
            {
                // Same null-and-copy rule as the groups setter above.
                playerStatisticsVariables = value == null ? null : new ArrayList(value);
            }
        }
    }

    /// <summary>
    /// Same shape as PlayersStatistics and the same StatisticsParametersGroup type, with the
    /// variable list exposed as TableStatisticsVariables.
    /// </summary>
    public class TableStatistics
    {
        private ArrayList statisticsParametersGroups;
        private ArrayList tableStatisticsVariables;

        public TableStatistics()
        {
        }

        public StatisticsParametersGroup[] StatisticsParametersGroups
        {
            get
            {
                // As in PlayersStatistics, an unset list yields an empty array, never null.
                if (statisticsParametersGroups != null)
                    return (StatisticsParametersGroup[]) statisticsParametersGroups.ToArray(typeof(StatisticsParametersGroup));
                else
                    return new StatisticsParametersGroup[0];
            }
            set
            {
                statisticsParametersGroups = value == null ? null : new ArrayList(value);
            }
        }

        public StatisticsVariable[] TableStatisticsVariables
        {
            get
            {
                if (tableStatisticsVariables != null)
                    return (StatisticsVariable[]) tableStatisticsVariables.ToArray(typeof(StatisticsVariable));
                else
                    return new StatisticsVariable[0];
            }
            set
            {
                tableStatisticsVariables = value == null ? null : new ArrayList(value);
            }
        }
    }

    /// <summary>
    /// Holds a named parameter and its query strings; this class only stores the queries and never
    /// runs or checks them.
    /// </summary>
    public class StatisticsParameter
    {
        private string name;
        /// <summary>
        /// Starts at -1, so an element read without a ParameterId attribute keeps -1 rather than 0.
        /// </summary>
        private int parameterId = -1;
        private string description;

        /// <summary>
        /// Query texts are stored exactly as given; a null field means the element was absent or
        /// never set.
        /// </summary>
        private string insertQuery;
        private string initialQuery;
        private string initialUpdateQuery;
        private string incrementQuery;
        private string incrementUpdateQuery;

        private string valueQuery;

        public StatisticsParameter()
        {
        }

        [XmlAttribute]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        [XmlAttribute]
        public int ParameterId
        {
            get
            {
                return parameterId;
            }
            set
            {
                parameterId = value;
            }
        }

        /// <summary>
        /// Description and the query strings have no XmlAttribute, so they are written as child
        /// elements, which keeps line breaks that attribute values would lose on reading.
        /// </summary>
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        public string InsertQuery
        {
            get
            {
                return insertQuery;
            }
            set
            {
                insertQuery = value;
            }
        }

        public string InitialQuery
        {
            get
            {
                return initialQuery;
            }
            set
            {
                initialQuery = value;
            }
        }

        public string InitialUpdateQuery
        {
            get
            {
                return initialUpdateQuery;
            }
            set
            {
                initialUpdateQuery = value;
            }
        }

        public string IncrementQuery
        {
            get
            {
                return incrementQuery;
            }
            set
            {
                incrementQuery = value;
            }
        }

        public string IncrementUpdateQuery
        {
            get
            {
                return incrementUpdateQuery;
            }
            set
            {
                incrementUpdateQuery = value;
            }
        }

        public string ValueQuery
        {
            get
            {
                return valueQuery;
            }
            set
            {
                valueQuery = value;
            }
        }
    }

    /// <summary>
    /// Names a group of parameters and carries filter values as attributes; the class stores them
    /// and applies no filtering itself.
    /// </summary>
    public class StatisticsParametersGroup
    {
        private string name;
        private string description;
        /// <summary>
        /// Has no initializer, so unlike ParameterId it reads as 0 when the attribute is missing.
        /// </summary>
        private int parametersGroupId;

        /// <summary>
        /// These initializers are the values a deserialized group keeps when an attribute is
        /// absent: false for RealMoney and Tournament, the Null member of each enum, true for both
        /// Use flags and -1 for both stakes.
        /// </summary>
        private bool realMoney = false;
        private LimitType limitType = LimitType.Null;
        private PokerType pokerType = PokerType.Null;
        private TableTypes tableType = TableTypes.Null;
        private bool tournament = false;
        private bool useMoneyType = true;
        private bool useTournament = true;
        private double minStake = -1;
        private double maxStake = -1;

        private ArrayList statisticsParameters;

        public StatisticsParametersGroup()
        {
        }

        [XmlAttribute]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        [XmlAttribute]
        public int ParametersGroupId
        {
            get
            {
                return parametersGroupId;
            }
            set
            {
                parametersGroupId = value;
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        [XmlAttribute]
        public bool RealMoney
        {
            get
            {
                return realMoney;
            }
            set
            {
                realMoney = value;
            }
        }

        /// <summary>
        /// Enum attributes are written as member names, so renaming a member of LimitType,
        /// PokerType or TableTypes stops files saved with the old name from loading.
        /// </summary>
        [XmlAttribute]
        public LimitType LimitType
        {
            get
            {
                return limitType;
            }
            set
            {
                limitType = value;
            }
        }

        [XmlAttribute]
        public PokerType PokerType
        {
            get
            {
                return pokerType;
            }
            set
            {
                pokerType = value;
            }
        }

        [XmlAttribute]
        public TableTypes TableType
        {
            get
            {
                return tableType;
            }
            set
            {
                tableType = value;
            }
        }

        [XmlAttribute]
        public bool Tournament
        {
            get
            {
                return tournament;
            }
            set
            {
                tournament = value;
            }
        }

        [XmlAttribute]
        public bool UseMoneyType
        {
            get
            {
                return useMoneyType;
            }
            set
            {
                useMoneyType = value;
            }
        }

        [XmlAttribute]
        public bool UseTournament
        {
            get
            {
                return useTournament;
            }
            set
            {
                useTournament = value;
            }
        }

        /// <summary>
        /// Parsed as a double from the attribute text; a missing attribute leaves the -1 from the
        /// field initializer.
        /// </summary>
        [XmlAttribute]
        public double MinStake
        {
            get
            {
                return minStake;
            }
            set
            {
                minStake = value;
            }
        }

        [XmlAttribute]
        public double MaxStake
        {
            get
            {
                return maxStake;
            }
            set
            {
                maxStake = value;
            }
        }

        /// <summary>
        /// Same pattern as the section classes: a new array on each get, an empty one when unset,
        /// and a copy on set.
        /// </summary>
        public StatisticsParameter[] StatisticsParameters
        {
            get
            {
                if (statisticsParameters != null)
                    return (StatisticsParameter[]) statisticsParameters.ToArray(typeof(StatisticsParameter));
                else
                    return new StatisticsParameter[0];
            }
            set
            {
                statisticsParameters = value == null ? null : new ArrayList(value);
            }
        }

        /// <summary>
        /// Returns Name unchanged, which is null when Name was never set.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }

    /// <summary>
    /// Describes one variable by name, variable field, type and expression string; the expression
    /// is only stored here, never evaluated.
    /// </summary>
    public class StatisticsVariable
    {
        private string name;
        private string variable;
        private string description;
        private string expression;
        /// <summary>
        /// Type starts at VariableType.Null and Display at false, the values kept when those
        /// attributes are absent.
        /// </summary>
        private VariableType type = VariableType.Null;
        private bool display = false;

        public StatisticsVariable()
        {
        }

        [XmlAttribute]
        public VariableType Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        [XmlAttribute]
        public bool Display
        {
            get
            {
                return display;
            }
            set
            {
                display = value;
            }
        }

        [XmlAttribute]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        [XmlAttribute]
        public string Variable
        {
            get
            {
                return variable;
            }
            set
            {
                variable = value;
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        /// <summary>
        /// Stored as a child element rather than an attribute, so its text keeps line breaks on a
        /// save and load round trip.
        /// </summary>
        public string Expression
        {
            get
            {
                return expression;
            }
            set
            {
                expression = value;
            }
        }

        /// <summary>
        /// Returns Name unchanged, null if it was never set.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}
