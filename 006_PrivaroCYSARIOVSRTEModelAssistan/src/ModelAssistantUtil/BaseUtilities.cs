namespace Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil
{
	/// <summary>
	/// This class serves as the bases for the different model utility classes that contain the UML Model manipulation
	/// functions.
	/// </summary>
	public class BaseUtilities
	{
		#region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
		public BaseUtilities()
		{
            // The reporter exists straight after construction, while mRTE stays null until
            // Initialize runs.
            this.mReporter = new ReportManager();
		}

		#endregion

		#region Fields

        /// <summary>
        /// The Report Manager protected member
        /// </summary>
		protected ReportManager mReporter;

        /// <summary>
        /// The round trip engine protected member
        /// </summary>
        protected RTE.Irte mRTE;

		#endregion

		#region Methods

        /// <summary>
        /// This method is used to initialize the BaseUtilities object by passing the round trip engine
        /// object. This must be called as soon as the BaseUtilities is constructed.
        /// </summary>
        /// <param name="pRTE">RTE.Irte - The round trip engine object</param>
        public void Initialize(RTE.Irte pRTE)
        {
            // Stored as given; with a null value every later use of mRTE in a derived class will
            // fail at that point.
            this.mRTE = pRTE;
        }

        #endregion

	}
}
