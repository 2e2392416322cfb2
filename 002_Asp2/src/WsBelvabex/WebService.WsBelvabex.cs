namespace Asp2.WsBelvabex {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void WebServiceCompletedEventHandler(object sender, WebServiceCompletedEventArgs e);
}
