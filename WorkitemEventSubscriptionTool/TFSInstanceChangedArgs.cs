/*
 * Event arguments carrying the TeamFoundationServer instance that a server-changed notification
 * refers to, paired with a matching handler delegate.
 */
namespace WorkitemEventSubscriptionTool
{
	using System;
	using Microsoft.TeamFoundation.WorkItemTracking.Client;

    public class TFSInstanceChangedArgs : EventArgs
    {
        public readonly Microsoft.TeamFoundation.Client.TeamFoundationServer Server;
        public TFSInstanceChangedArgs(Microsoft.TeamFoundation.Client.TeamFoundationServer tfsInstance)
        {
            Server = tfsInstance;
        }
    }

    public delegate void ServerChangedHandler(object sender, TFSInstanceChangedArgs serverArgs);

}
