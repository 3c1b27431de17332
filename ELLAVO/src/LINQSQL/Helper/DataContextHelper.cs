using ELLAVO.LINQSQL.Model;

namespace ELLAVO.LINQSQL.Helper
{
    /// <summary>
    /// Holds the one TELROLIXDataContext that the DAOs, the validator and ConnectionManager share.
    /// </summary>
    public class DataContextHelper
    {
        private static TELROLIXDataContext context = null;

        /// <summary>
        /// The context is created lazily on first use, from the program's configured connection
        /// string.
        /// </summary>
        public static TELROLIXDataContext Context
        {
            get
            {
                if (context == null)
                {
                    context = new TELROLIXDataContext();
                }
                return context;
            }
        }
    }
}
