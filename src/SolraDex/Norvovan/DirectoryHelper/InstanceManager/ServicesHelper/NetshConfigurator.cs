/*
 * Reserves or releases HTTP URL ACLs for port 400 and ports 410–420 by running netsh once per
 * port. Adding grants every URL on the port to the NetworkService account. Each command runs
 * hidden, and the next starts only after the previous one exits.
 */
using System.Diagnostics;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.ServicesHelper
{
	public class NetshConfigurator
	{
		private static string shellcommand = "netsh";
		/// <summary>
		/// The "+" host reserves the port for every host name. {0} is the port and {1} the account.
		/// </summary>
		private static string baseShellAddparameter = "http add urlacl url=http://+:{0}/ user=\"{1}\"";
		private static string baseShellRemoveParameter = "http delete urlacl url=http://+:{0}/";

		public static void TryConfig()
		{
			// Port 410 is the default channel port given to a recovered domain.
			int[] portList =
			{
				400,
				410,411,412,413,414,415,416,417,418,419,420
			};

			string[] userListList =
			{
				"NT Authority\\NetworkService"
			};


			foreach (string user in userListList)
			{
				foreach (int port in portList)
				{
					TryExecuteShellCommand(port, user);
				}
			}
		}

		public static void TryUnConfig()
		{
			int[] portList =
			{
				400,
				410,411,412,413,414,415,416,417,418,419,420
			};

			foreach (int port in portList)
			{
				TryExecuteShellCommand(port);
			}
		}

		//netsh http add urlacl url=http://+:411/ user=%username%
		//http://msdn.microsoft.com/en-us/library/windows/desktop/ms733768.aspx
		//The account name should be in the format of domainName\userName. It can also be a group name.
		private static void TryExecuteShellCommand(int port)
		{
			string parameter = string.Format(baseShellRemoveParameter, port);
			ProcessStartInfo psi = new ProcessStartInfo
			{
				FileName = shellcommand,
				UseShellExecute = false,
				Arguments = parameter,
				CreateNoWindow = true,
				WindowStyle = ProcessWindowStyle.Hidden
			};

			using (Process p = Process.Start(psi))
			{
				// Waits for exit so the commands never overlap. The exit code is not read, so a
				// failed reservation goes unnoticed here.
				p.WaitForExit();
			}
		}

		private static void TryExecuteShellCommand(int port, string user)
		{
			string parameter = string.Format(baseShellAddparameter, port, user);
			ProcessStartInfo psi = new ProcessStartInfo
			{
				FileName = shellcommand,
				UseShellExecute = false,
				Arguments = parameter,
				CreateNoWindow = true,
				WindowStyle = ProcessWindowStyle.Hidden
			};

			// Same sequential run as the removal. The account name is quoted because it contains a
			// space.
			using (Process p = Process.Start(psi))
			{
				p.WaitForExit();
			}
		}
	}
}
