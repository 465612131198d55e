using System.Windows.Forms;
namespace PelleLix
{
    /// <summary>
    /// Contract for each wizard page: the host sets read-only mode and asks the page to check its
    /// inputs.
    /// </summary>
    public interface IEncoderSetupPage
    {
       /// <summary>
       /// Used to pass readonly status of Apply/Cancel etc operation
       /// </summary>
       bool  ReadOnly{ set;} //accessor

      /// <summary>
      /// Checks this page's inputs
      /// </summary>
      bool ValidationCheck(bool Final);


    }




}
