// Stands in for the robot controller, a device that serves NxApi over CORBA. It answers only from what its caller adds.
using System;
using System.Collections.Generic;
using System.Linq;

namespace NxApi {

   public class StandInRootNxController : RootNxController {
      private readonly OrderedDictionary<string, NxController> controllers = new();

      public void Add(NxController controller) {
         controllers[controller.Name] = controller;
      }

      public NxController GetNxController(string name, string _option) {
         return StandInNxObject.Find(controllers, name);
      }
   }

   public class StandInNxObject : NxController {
      private readonly OrderedDictionary<string, NxObject> objects = new(), variables = new();
      private readonly OrderedDictionary<string, Func<object, object>> commands = new();

      public StandInNxObject(string name, int type, string help) {
         Name = name;
         Type = type;
         Help = help;
      }

      public string Name { get; }
      public int Type { get; }
      public string Help { get; }
      public object Id { get; set; }

      public void AddObject(NxObject nxObject) {
         objects[nxObject.Name] = nxObject;
      }

      public void AddVariable(NxObject variable) {
         variables[variable.Name] = variable;
      }

      public void AddCommand(string command, Func<object, object> run) {
         commands[command] = run;
      }

      public object GetNxObjectNames(string _option) {
         return objects.Keys.ToArray();
      }

      public NxObject GetNxObject(string name, string _option) {
         return Find(objects, name);
      }

      public object GetVariableNames(string _option) {
         return variables.Keys.ToArray();
      }

      public NxObject GetVariable(string name, string _option) {
         return Find(variables, name);
      }

      public object Execute(string command, object parameter) {
         return Find(commands, command)(parameter);
      }

      public static T Find<T>(OrderedDictionary<string, T> kept, string name) {
         if (kept.TryGetValue(name, out T found)) {
            return found;
         }
         throw new NX_API_EXCEPTION { ErrorCode = 1, ErrorMessage = "Unknown name: " + name };
      }
   }
}
