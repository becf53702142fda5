/*
 * Builds an in-memory robot holding an arm with two variables and a Move command, then uses it
 * only through the RootNxController, NxController and NxObject types. It prints every object with
 * its variables, sets Speed to 80, runs Move, and shows the error code and message of a failed
 * lookup.
 */
using System;
using NxApi;

var robot = new StandInNxObject("Robot1", 0, "Six-axis robot");
var arm = new StandInNxObject("Arm", 1, "Arm of the robot");
arm.AddVariable(new StandInNxObject("Speed", 2, "Speed in percent") { Id = 50 });
arm.AddVariable(new StandInNxObject("Tool", 2, "Tool number") { Id = 1 });
robot.AddObject(arm);
robot.AddCommand("Move", parameter => "moved to " + parameter);
var standIn = new StandInRootNxController();
standIn.Add(robot);

RootNxController root = standIn;
NxController controller = root.GetNxController("Robot1", "");
foreach (string name in (string[])controller.GetNxObjectNames("")) {
   NxObject nxObject = controller.GetNxObject(name, "");
   Console.WriteLine($"{nxObject.Name} (type {nxObject.Type}): {nxObject.Help}");
   foreach (string variable in (string[])nxObject.GetVariableNames("")) {
      Console.WriteLine($"   {variable} = {nxObject.GetVariable(variable, "").Id}");
   }
}
NxObject speed = controller.GetNxObject("Arm", "").GetVariable("Speed", "");
speed.Id = 80;
Console.WriteLine($"Speed set to {speed.Id}");
Console.WriteLine($"Move: {controller.Execute("Move", "home")}");
try {
   // Gripper was never added, so the lookup throws with ErrorCode 1 and "Unknown name: Gripper".
   controller.GetNxObject("Gripper", "");
} catch (NX_API_EXCEPTION e) {
   Console.WriteLine($"NX_API_EXCEPTION {e.ErrorCode}: {e.ErrorMessage}");
}
