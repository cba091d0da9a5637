/*
 * Asks the native design option manager to finish an option mode change. It does nothing if there
 * is no current document, no manager, or the object is not a DesignOptionMgr.
 */
namespace UIFrameworkServices
{
    public partial class DesignOptionService
    {
	    public static void onFinishOptionEdit()
	    {
		    unsafe
		    {
			    ADocument pADocument = revitGetADocument();
			    if(pADocument != null)
			    {
				    AObject pADesignOptionMgr = pADocument.GetInfo(AppInfoType.ADesignOptionMgr);
				    if(pADesignOptionMgr != null)
				    {
					    // IsKindOf returns nonzero on a runtime class match, which guards the cast
					    // that follows.
					    if(pADesignOptionMgr.IsKindOf(DesignOptionMgr.GetClassRT()) != 0)
					    {
						    ((DesignOptionMgr)pADesignOptionMgr).FinishOptionModeChange();
					    }
				    }
			    }
		    }
	    }
    }
}
