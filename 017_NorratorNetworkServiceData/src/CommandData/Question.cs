using System;
using System.Collections.Generic;

namespace Norrator.Network.Service.Data.CommandData
{
    /// <summary>
    /// Questions that can be ask to a user when using the Service Data Question Setter device plugin
    /// </summary>
	[Serializable()]
	public class Question
	{
        /// <summary>
        /// Unique question Identifier
        /// </summary>
		int id;

        /// <summary>
        /// Name of the question
        /// </summary>
		string question;

        /// <summary>
        /// Name of the question's button
        /// </summary>
		string buttonName;

        /// <summary>
        /// Additionnal question information
        /// </summary>
		string description;

        /// <summary>
        /// Whether the answer is required or not
        /// </summary>
		bool required;

        /// <summary>
        /// Name of the variable which will store the answer
        /// </summary>
		string variableName;

        /// <summary>
        /// Value of the variable which will store the answer
        /// </summary>
		string variableValue;

        /// <summary>
        /// Type of question
        /// </summary>
		QuestionType type;

        /// <summary>
        /// Value to use by default
        /// </summary>
		string defaultValue;

        /// <summary>
        /// Regular expression of the question
        /// </summary>
		string regularExpression;

        /// <summary>
        /// Example of an answer the question can get
        /// </summary>
		string example;

        #region text
        /// <summary>
        /// Minimum size of the question's answer
        /// </summary>
		int sizeMin;

        /// <summary>
        /// Maximum size of the question's answer
        /// </summary>
		int sizeMax;
        #endregion

        #region listText
        /// <summary>
        /// Identifier of the item list used when the question is a list of item question
        /// </summary>
		int itemListId;

        /// <summary>
        /// Identifiers of the item lists used when the question is a list of item question
        /// </summary>
		List<string> itemListIds;
        #endregion

        #region numeric
        /// <summary>
        /// Default value of the numeric question
        /// </summary>
		int numericDefault;

        /// <summary>
        /// Minimum value of the numeric question
        /// </summary>
		int numericMinValue;

        /// <summary>
        /// Maximum value of the numeric question
        /// </summary>
		int numericMaxValue;

        /// <summary>
        /// Whether the numeric question has a max value or not
        /// </summary>
		bool numericNoMaxValue;

        /// <summary>
        /// Whether the numeric questio has a min value or not
        /// </summary>
		bool numericNoMinValue;

        /// <summary>
        /// The numeric question regular expression
        /// </summary>
		string numericRegularExpression;
        #endregion

        #region dateTime
        /// <summary>
        /// Format of the date time answer
        /// </summary>
		string datetimeFormat;

        /// <summary>
        /// The default datetime value
        /// </summary>
		QuestionDateTime.DateDefaultType datetimeDefault;

        /// <summary>
        /// Custom datetime default value
        /// </summary>
		DateTime datetimeDefaultCustom;

        /// <summary>
        /// Whether the datetime value is a date between two gicen dates
        /// </summary>
		bool datetimeBetween;

        /// <summary>
        /// The maximum value of the datetime questions
        /// </summary>
		QuestionDateTime.DateMaxSelect datetimeMax;

        /// <summary>
        /// The minumum value of the datetime question
        /// </summary>
		QuestionDateTime.DateMinSelect datetimeMin;

        /// <summary>
        /// The custom date used for the maximum date
        /// </summary>
		DateTime datetimeMaxCustom;

        /// <summary>
        /// The custom date used for the minimum date
        /// </summary>
		DateTime datetimeMinCustom;
        #endregion

        #region toggle
        /// <summary>
        /// When the toggle value is true, which value will be displayed
        /// </summary>
		string toggleTrueValue;

        /// <summary>
        /// When the toggle value is false, which value will be displayed
        /// </summary>
		string toggleFalseValue;

        /// <summary>
        /// What will the toggle value be when first showing the question
        /// </summary>
		bool toggleDefaultValue;
        #endregion

        #region list
        /// <summary>
        /// Items defining the list of item question
        /// </summary>
		List<KeyValuePair<string, string>> listItems;
        #endregion

        /// <summary>
        /// List Item Question Constructor
        /// </summary>
        /// <param name="id">Unique number of the question</param>
        /// <param name="qstn">Name of the question</param>
        /// <param name="btnname">Name of the question's button</param>
        /// <param name="descr">Additionnal information about the question</param>
        /// <param name="req">Is the answer required</param>
        /// <param name="variable">Variable to which the answer will be written</param>
        /// <param name="type">Type of question</param>
        /// <param name="defaultvalue">Default value of the question</param>
        /// <param name="regularexpression">Regular expression of the question</param>
        /// <param name="example">Example answer of the question</param>
        /// <param name="sizemin">Minimum size of the answer</param>
        /// <param name="sizemax">Maximum size of the answer</param>
        /// <param name="itemlistid">Identifier of the item list answers</param>
        /// <param name="itemListIds">Identifiers of the item list answers</param>
        /// <param name="numericdefault">Default value of the numeric question</param>
        /// <param name="numericminvalue">Minimum value of the numeric question</param>
        /// <param name="numericmaxvalue">Maximum value of the numeric question</param>
        /// <param name="numericnomaxvalue">Does the numeric question have a maximum value</param>
        /// <param name="numericnominvalue">Does the numeric question have a minimum value</param>
        /// <param name="numericregularexpression">Regular experssion of the numeric question</param>
        /// <param name="datetimeformat">Date Time Format of the answer</param>
        /// <param name="datetimedefault">The default value selector</param>
        /// <param name="datetimedefaultcustom">The default value if custom was selected</param>
        /// <param name="datetimebetween">Does the datetime question have a maximum and minimum date</param>
        /// <param name="datetimemax">Which maximum value was selected</param>
        /// <param name="datetimemin">Which minimum value was selected</param>
        /// <param name="datetimemaxcustom">Which maximum custom value was chosen</param>
        /// <param name="datetimemincustom">Which minimum custom value was chosen</param>
        /// <param name="toggletruevalue">Toggle true value</param>
        /// <param name="togglefalsevalue">Toggle false value</param>
        /// <param name="toggledefaultvalue">Toggle default value</param>
		public Question(
			int id,
			string qstn,
			string btnname,
			string descr,
			bool req,
			string variable,
            QuestionType type,
            string defaultvalue,
            string regularexpression,
            string example,
			int sizemin,
			int sizemax,
			int itemlistid,
            List<string> itemListIds,
			int numericdefault,
			int numericminvalue,
			int numericmaxvalue,
			bool numericnomaxvalue,
			bool numericnominvalue,
			string numericregularexpression,
			string datetimeformat,
			QuestionDateTime.DateDefaultType datetimedefault,
			DateTime datetimedefaultcustom,
			bool datetimebetween,
			QuestionDateTime.DateMaxSelect datetimemax,
			QuestionDateTime.DateMinSelect datetimemin,
			DateTime datetimemaxcustom,
			DateTime datetimemincustom,
			string toggletruevalue,
			string togglefalsevalue,
			bool toggledefaultvalue
		)
		{
			// Each field is copied as given and nothing is checked here: sizemin may exceed
			// sizemax, numeric bounds may be inverted, and null strings or lists are kept as null.
			this.id = id;
			this.question = qstn;
			this.buttonName = btnname;
			this.description = descr;
			this.required = req;
			this.variableName = variable;
			// The answer always starts empty whatever defaultvalue holds; the default is kept
			// apart in defaultValue and is not copied into the answer.
			this.variableValue = string.Empty;
			this.type = type;
            this.defaultValue = defaultvalue;
            this.regularExpression = regularexpression;
			this.example = example;
			this.sizeMin = sizemin;
			this.sizeMax = sizemax;
			// Both itemlistid and itemListIds are stored side by side, and neither is checked
			// against the other.
			this.itemListId = itemlistid;
			this.numericDefault = numericdefault;
			this.numericMinValue = numericminvalue;
			// The numeric minimum and maximum are stored even when numericnomaxvalue or
			// numericnominvalue is set, so a reader must check those flags before using the bound.
			this.numericMaxValue = numericmaxvalue;
			this.numericNoMaxValue = numericnomaxvalue;
			this.numericNoMinValue = numericnominvalue;
			this.numericRegularExpression = numericregularexpression;
			this.datetimeFormat = datetimeformat;
			this.datetimeDefault = datetimedefault;
			this.datetimeDefaultCustom = datetimedefaultcustom;
			// The custom maximum and minimum dates are kept whatever the between flag or the
			// chosen DateMaxSelect and DateMinSelect say, so DateTime.MinValue may be passed in
			// when they are unused.
			this.datetimeBetween = datetimebetween;
			this.datetimeMax = datetimemax;
			this.datetimeMin = datetimemin;
			this.datetimeMaxCustom = datetimemaxcustom;
			this.datetimeMinCustom = datetimemincustom;
			this.toggleTrueValue = toggletruevalue;
			this.toggleFalseValue = togglefalsevalue;
			this.toggleDefaultValue = toggledefaultvalue;
			// The list items are not a constructor argument and always start empty, so they must
			// be filled through ListItems after construction.
			this.listItems = new List<KeyValuePair<string, string>>();
            // The caller's list reference is stored as is, not copied, so later changes to that
            // list are seen through ItemListIds.
            this.itemListIds = itemListIds;
		}

        /// <summary>
        /// Unique question Identifier
        /// </summary>
		public int Id
		{
			get { return this.id; }
		}

        /// <summary>
        /// Question's name
        /// </summary>
		public string QuestionName
		{
			get { return this.question; }
		}

        /// <summary>
        /// Question's button
        /// </summary>
		public string ButtonName
		{
			get { return this.buttonName; }
		}

        /// <summary>
        /// Question's additionnal information
        /// </summary>
		public string Description
		{
			get { return this.description; }
		}

        /// <summary>
        /// Is the answer required
        /// </summary>
		public bool Required
		{
			get { return this.required; }
		}

        /// <summary>
        /// Variable to which the answer will be saved to
        /// </summary>
		public String VariableName
		{
			get { return this.variableName; }
		}

        /// <summary>
        /// Variable value of the question
        /// </summary>
		public String VariableValue
		{
			// Together with DefaultValue and ListItems, this is one of the few members that can be
			// changed after construction; every other question setting is fixed by the
			// constructor.
			get { return this.variableValue; }
			set { this.variableValue = value; }
		}

        /// <summary>
        /// Type of question
        /// </summary>
		public QuestionType Type
		{
			get { return this.type; }
		}

        /// <summary>
        /// Default value of the quesiton
        /// </summary>
		public string DefaultValue
		{
			get { return this.defaultValue; }
			set { this.defaultValue = value; }
		}

        /// <summary>
        /// Question's regular expression
        /// </summary>
		public string RegularExpression
		{
			get { return this.regularExpression; }
		}

        /// <summary>
        /// Question's answer example
        /// </summary>
		public string Example
		{
			get { return this.example; }
		}

        /// <summary>
        /// Minimum size of the text answer
        /// </summary>
		public int SizeMin
		{
			get { return this.sizeMin; }
		}

        /// <summary>
        /// Maximum size of the text answer
        /// </summary>
		public int SizeMax
		{
			get { return this.sizeMax; }
		}

        /// <summary>
        /// Unique identifier of the item list answers
        /// </summary>
		public int ItemListId
		{
			get { return this.itemListId; }
		}

        /// <summary>
        /// Unique identifiers of the item list answers
        /// </summary>
		public List<string> ItemListIds
		{
			// The stored reference is returned, so callers can add or remove identifiers in place
			// without going through a setter.
			get { return this.itemListIds; }
		}

        /// <summary>
        /// Default value of the numevc question
        /// </summary>
		public int NumericDefault
		{
			get { return this.numericDefault; }
		}

        /// <summary>
        /// Minimum value of the numeric question
        /// </summary>
		public int NumericMinValue
		{
			get { return this.numericMinValue; }
		}

        /// <summary>
        /// Maximum value of the numeric question
        /// </summary>
		public int NumericMaxValue
		{
			get { return this.numericMaxValue; }
		}

        /// <summary>
        /// Does the numeric question have a maximum value
        /// </summary>
		public bool NumericNoMaxValue
		{
			// True means no upper bound applies, which is the reverse of what the doc comment
			// suggests; NumericMaxValue is then only a leftover value.
			get { return this.numericNoMaxValue; }
		}

        /// <summary>
        /// Does the numeric question have a minimum value
        /// </summary>
		public bool NumericNoMinValue
		{
			// True means no lower bound applies, and NumericMinValue should then be ignored.
			get { return this.numericNoMinValue; }
		}

        /// <summary>
        /// Regular expression of the numeric question
        /// </summary>
		public string NumericRegularExpression
		{
			get { return this.numericRegularExpression; }
		}

        /// <summary>
        /// Date time format of the answer
        /// </summary>
		public string DatetimeFormat
		{
			get { return this.datetimeFormat; }
		}

        /// <summary>
        /// The type of default value selected
        /// </summary>
		public QuestionDateTime.DateDefaultType DatetimeDefault
		{
			get { return this.datetimeDefault; }
		}

        /// <summary>
        /// Custom default date
        /// </summary>
		public DateTime DatetimeDefaultCustom
		{
			get { return this.datetimeDefaultCustom; }
		}

        /// <summary>
        /// Does the date selection question have to be between two dates
        /// </summary>
		public bool DatetimeBetween
		{
			get { return this.datetimeBetween; }
		}

        /// <summary>
        /// Which type of maximum date was selected
        /// </summary>
		public QuestionDateTime.DateMaxSelect DatetimeMax
		{
			get { return this.datetimeMax; }
		}

        /// <summary>
        /// Which type of minimum date was selected
        /// </summary>
		public QuestionDateTime.DateMinSelect DatetimeMin
		{
			get { return this.datetimeMin; }
		}

        /// <summary>
        /// The custom maximum date
        /// </summary>
		public DateTime DatetimeMaxCustom
		{
			get { return this.datetimeMaxCustom; }
		}

        /// <summary>
        /// The custom minimum date
        /// </summary>
		public DateTime DatetimeMinCustom
		{
			get { return this.datetimeMinCustom; }
		}

        /// <summary>
        /// Toggle true value
        /// </summary>
		public string ToggleTrueValue
		{
			get { return this.toggleTrueValue; }
		}

        /// <summary>
        /// Toggle false value
        /// </summary>
		public string ToggleFalseValue
		{
			get { return this.toggleFalseValue; }
		}

        /// <summary>
        /// Toggle default value
        /// </summary>
		public bool ToggleDefaultValue
		{
			get { return this.toggleDefaultValue; }
		}

        /// <summary>
        /// List of items given for an item list question
        /// </summary>
		public List<KeyValuePair<string, string>> ListItems
		{
			get { return this.listItems; }
			// The setter accepts null, which replaces the empty list created by the constructor,
			// so readers must allow for a null list.
			set { this.listItems = value; }
		}
	}
}
