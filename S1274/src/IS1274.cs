using System.Collections.Generic;
using System.ServiceModel;

namespace S1274 {

	/// <summary>
	/// Service for controlling the SolteDor.
	/// </summary>
	[ServiceContract(Namespace = "http://S1274")]
	public interface IS1274 {

		/// <summary>
		/// Check the connection to the SolteDor.
		/// </summary>
		[OperationContract]
		void CheckConnection();

		/// <summary>
		/// Send a command to the SolteDor.
		/// </summary>
		/// <param name="Command">Command</param>
		/// <param name="Arguments">Arguments</param>
		[OperationContract]
		List<string> Execute(string Command, List<string> Arguments);

	}

}
