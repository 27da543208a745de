using System.Collections.Generic;

namespace Zenlelix.Common.RICSX.Clients
{
  /// <summary>
  /// Service disposition
  /// </summary>
  public class ServiceDisposition
  {
    /// <summary>
    /// Name of the service
    /// </summary>
    public string ServiceName { get; set; }

    /// <summary>
    /// Key of the service instance (unique for each instance)
    /// </summary>
    public string ServiceNameKey { get; set; }

    /// <summary>
    /// Whether or not this service is the primary destination for this message
    /// </summary>
    public bool IsPrimary { get; set; }

    /// <summary>
    /// Whether or not processing was successful
    /// </summary>
    public bool IsSuccessful { get; set; }

    /// <summary>
    /// Collection of Errors that may have occured during processing
    /// </summary>
    public Dictionary<MessageErrorType, ICollection<string>> Errors { get; set; }

    /// <summary>
    /// The parameterless constructor is kept for serializers and leaves every member at its
    /// default, with Errors null.
    /// </summary>
    public ServiceDisposition()
    {
    }

    /// <summary>
    /// Takes the key first and then the name, which is the reverse of the property order, so
    /// swapped arguments compile silently. IsSuccessful starts false.
    /// </summary>
    public ServiceDisposition(string serviceNameKey,
        string serviceName)
    {
      ServiceNameKey = serviceNameKey;
      ServiceName = serviceName;
    }
  }
}
