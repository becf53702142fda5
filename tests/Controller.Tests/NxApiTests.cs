using System;
using System.Reflection;
using System.Runtime.Serialization;
using NxApi;
using Xunit;

public class NxApiTests {

   [Fact]
   public void FailureKeepsErrorCodeAndMessageThroughSerialization() {
      var info = new SerializationInfo(typeof(NX_API_EXCEPTION), new FormatterConverter());
      new NX_API_EXCEPTION { ErrorCode = 7, ErrorMessage = "Axis 3 out of range" }.GetObjectData(info, default);
      var received = (NX_API_EXCEPTION)Activator.CreateInstance(typeof(NX_API_EXCEPTION), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { info, default(StreamingContext) }, null);
      Assert.Equal(7, received.ErrorCode);
      Assert.Equal("Axis 3 out of range", received.ErrorMessage);
   }
}
