using Android.Runtime;


namespace Galvorio.Torrelio.Support.Solreren.Request {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.support.solreren.request']/interface[@name='GalvorioIdAuthExtendedParams']"
	[Register ("com/galvorio/torrelio/support/solreren/request/GalvorioIdAuthExtendedParams", "", "Galvorio.Torrelio.Support.Solreren.Request.IGalvorioIdAuthExtendedParamsInvoker")]
	internal interface IGalvorioIdAuthExtendedParams : global::Galvorio.Torrelio.Support.Feature.Request.IAuthExtendedParams {
	} // com.galvorio.torrelio.support.solreren.request.GalvorioIdAuthExtendedParams

}
