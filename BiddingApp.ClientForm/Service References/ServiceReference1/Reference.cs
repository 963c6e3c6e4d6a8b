// The program's client of the tender platform's web service (WebService1.asmx), written as a service reference's
// Reference.cs is: its endpoint is the "ServiceReference1.WebService1Soap" client endpoint of App.config.
namespace BiddingApp.ClientForm.ServiceReference1 {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="ServiceReference1.WebService1Soap")]
    public interface WebService1Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetParagraph", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BiddingApp.Entity.Project[] GetParagraph(string name, string caId);
    }
    
    public partial class WebService1SoapClient : System.ServiceModel.ClientBase<BiddingApp.ClientForm.ServiceReference1.WebService1Soap>, BiddingApp.ClientForm.ServiceReference1.WebService1Soap {
        
        public WebService1SoapClient() {
        }
        
        public BiddingApp.Entity.Project[] GetParagraph(string name, string caId) {
            // Under Mono a request made while the WinForms SynchronizationContext is current now and then never
            // completes (the UI thread waits here for good); made without that context, it does not stall.
            System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try {
                return base.Channel.GetParagraph(name, caId);
            }
            finally {
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
