/*
 * Declares the site's application class; its constructor only sets a static flag on the first
 * instance created in the process.
 */
namespace ASP
{
	public class global_asax : global::System.Web.HttpApplication
	{
		private static bool @__initialized;

        /// <summary>
        /// Default constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public global_asax()
        {
            if ((global::ASP.global_asax.@__initialized == false))
            {
                global::ASP.global_asax.@__initialized = true;
            }
        }
    }
}
