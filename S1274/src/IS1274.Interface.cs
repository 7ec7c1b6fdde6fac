/*
 * WCF service contract exposing a no-result connection check and a string command taking argument
 * and result lists.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace S1274 {
	[ServiceContract(Namespace = "http://S1274")]
	public interface IS1274 {

		[OperationContract]
		void CheckConnection();

		[OperationContract]
		List<string> Execute(string Command, List<string> Arguments);
	}
}
