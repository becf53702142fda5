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

   [Fact]
   public void CallerReachesObjectsVariablesAndCommandsByName() {
      var robot = new StandInNxObject("Robot1", 0, "robot");
      var arm = new StandInNxObject("Arm", 1, "arm");
      arm.AddVariable(new StandInNxObject("Tool", 2, "tool") { Id = 1 });
      arm.AddVariable(new StandInNxObject("Speed", 2, "speed") { Id = 50 });
      robot.AddObject(arm);
      robot.AddCommand("Double", parameter => (int)parameter * 2);
      var standIn = new StandInRootNxController();
      standIn.Add(robot);
      RootNxController root = standIn;

      NxController controller = root.GetNxController("Robot1", "");
      Assert.Equal(new[] { "Arm" }, controller.GetNxObjectNames(""));
      NxObject nxObject = controller.GetNxObject("Arm", "");
      // Tool is added before Speed, and the ordered dictionary keeps that order. The expected
      // array is therefore Tool, Speed.
      Assert.Equal(new[] { "Tool", "Speed" }, nxObject.GetVariableNames(""));
      nxObject.GetVariable("Speed", "").Id = 80;
      Assert.Equal(80, nxObject.GetVariable("Speed", "").Id);
      Assert.Equal(42, controller.Execute("Double", 21));
      var missing = Assert.Throws<NX_API_EXCEPTION>(() => controller.GetNxObject("Gripper", ""));
      // Find throws code 1 with "Unknown name: " followed by the name, so the message contains
      // Gripper.
      Assert.Equal(1, missing.ErrorCode);
      Assert.Contains("Gripper", missing.ErrorMessage);
   }
}
