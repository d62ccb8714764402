using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace landatia
{
   /// <summary>
   /// Certificate policy set before each call to the account server: the server's certificate is
   /// accepted.
   /// </summary>
   public class MyPolicy : ICertificatePolicy
   {
      public bool CheckValidationResult (ServicePoint srvPoint, X509Certificate certificate, WebRequest request, int certificateProblem)
      {
         return true;
      }
   }
}
