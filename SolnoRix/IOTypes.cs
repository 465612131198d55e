/*
 * Names fourteen IO kinds as an enum, valued implicitly from zero in declaration order.
 */
namespace SolnoRix
{
   /// <summary>
   /// The types of IO.
   /// </summary>
   public enum IOTypes
   {
      DigitalInput,
      DigitalOutput,
      RelayOutput,
      Output24V,
      FeedbackFreeze,
      ReferenceFreeze,
      FeedbackMarker,
      ReferenceMarker,
      Parameter,
      Indexer,
      AnalogInput,
      AnalogOutput,
      /// <summary>
      /// NetworkInput is 12 and NetworkOutput is 13.
      /// </summary>
      NetworkInput,
      NetworkOutput,
   }
}
