// Stand-in for the trust application of the vellaTo host's COM server: with nobody to ask,
// it never trusts a file; it gives the folders it was made with and writes messages to the console.
using System;

namespace Interop.vellaTo.Stubs
{
	public sealed class PBTrustApplication : IPBTrustApplication
	{
		private readonly string m_databaseFolder;
		private readonly string m_sampleFolder;

		public PBTrustApplication (string databaseFolder, string sampleFolder)
		{
			m_databaseFolder = databaseFolder;
			m_sampleFolder = sampleFolder;
		}

		public PBTrustPromptResponse PromptTrust (string a_filePath)
		{
			return PBTrustPromptResponse.DENIED;
		}

		public string DatabaseFolder ()
		{
			return m_databaseFolder;
		}

		public string SampleFolder ()
		{
			return m_sampleFolder;
		}

		public void ShowMessage (string message)
		{
			Console.WriteLine (message);
		}
	}
}
