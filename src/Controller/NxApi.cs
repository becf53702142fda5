/*
 * Maps an IDL module onto .NET for the IIOP.NET CORBA channel: one user exception and three remote
 * interfaces. A client obtains a RootNxController, asks it for an NxController by name, then lists
 * or fetches NxObject references through that controller. Variables and the generic Execute
 * operation are reached from each NxObject. Every operation declares NX_API_EXCEPTION as the IDL
 * exception a remote call can raise. The attributes drive marshalling: strings travel as wide
 * strings, object-typed values as CORBA any, and the exception fields in a fixed order.
 */
using Ch.Elca.Iiop.Idl;
using Ch.Elca.Iiop.Interception;
using Ch.Elca.Iiop.CorbaObjRef;
using Ch.Elca.Iiop;
using System;
using omg.org.IOP;
using omg.org.CORBA;
using omg.org.PortableInterceptor;

namespace NxApi {

   #region Types

   /// <summary>
   /// Remote failure carrying a numeric code and a text message; its repository ID must match the
   /// server's IDL for the channel to rebuild it on the client.
   /// </summary>
   [Serializable]
   [ExplicitSerializationOrderedAttribute()]
   [RepositoryIDAttribute("IDL:NxApi/NX_API_EXCEPTION:1.0")]
   public class NX_API_EXCEPTION : Ch.Elca.Iiop.AbstractUserException, IIdlEntity {

      #region Constructors
      public NX_API_EXCEPTION() {
      }
      #endregion Constructors

      #region Fields
      /// <summary>
      /// Order number 0 puts ErrorCode first on the wire, ahead of ErrorMessage at 1; swapping the
      /// numbers would misread the peer's encoding.
      /// </summary>
      [ExplicitSerializationOrderNrAttribute(0)]
      public int ErrorCode;

      /// <summary>
      /// These three attributes together make the message an IDL wstring rather than a narrow
      /// string or a value type.
      /// </summary>
      [StringValueAttribute()]
      [ExplicitSerializationOrderNrAttribute(1)]
      [WideCharAttribute(true)]
      public string ErrorMessage;
      #endregion Fields

      #region IIdlEntity Members

      /// <summary>
      /// Adds both fields to the base exception data under the keys "ErrorCode" and "ErrorMessage",
      /// which the protected constructor below reads back.
      /// </summary>
      public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
         base.GetObjectData(info, context);
         info.AddValue("ErrorCode", ErrorCode, typeof(int));
         info.AddValue("ErrorMessage", ErrorMessage, typeof(string));
      }

      /// <summary>
      /// Rebuilds the fields from the same keys GetObjectData wrote; renaming a key on only one
      /// side makes the read fail.
      /// </summary>
      protected NX_API_EXCEPTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
         ErrorCode = (int)info.GetValue("ErrorCode", typeof(int));
         ErrorMessage = (string)info.GetValue("ErrorMessage", typeof(string));
      }
      #endregion IIdlEntity Members

   }
   #endregion Types

   #region Interfaces

   [RepositoryIDAttribute("IDL:NxApi/NxObject:1.0")]
   [InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]
   public interface NxObject : IIdlEntity {

      #region Operations

      /// <summary>
      /// Result is a CORBA any, so callers must cast it to whatever the server actually sends.
      /// </summary>
      [FromIdlNameAttribute("GetVariableNames")]
      [ThrowsIdlException(typeof(NxApi.NX_API_EXCEPTION))]
      [return: ObjectIdlTypeAttribute(IdlTypeObject.Any)]
      object GetVariableNames([StringValueAttribute()] [WideCharAttribute(true)] string _option);

      [FromIdlNameAttribute("GetVariable")]
      [ThrowsIdlException(typeof(NxApi.NX_API_EXCEPTION))]
      NxApi.NxObject GetVariable([StringValueAttribute()] [WideCharAttribute(true)] string name, [StringValueAttribute()] [WideCharAttribute(true)] string _option);

      /// <summary>
      /// Generic entry point: the command name selects the action, and both the parameter and the
      /// result are untyped CORBA any values.
      /// </summary>
      [FromIdlNameAttribute("Execute")]
      [ThrowsIdlException(typeof(NxApi.NX_API_EXCEPTION))]
      [return: ObjectIdlTypeAttribute(IdlTypeObject.Any)]
      object Execute([StringValueAttribute()] [WideCharAttribute(true)] string command, [ObjectIdlTypeAttribute(IdlTypeObject.Any)] object parameter);
      #endregion Operations

      #region Attributes

      [FromIdlNameAttribute("Name")]
      [StringValueAttribute()]
      [WideCharAttribute(true)]
      string Name {
         [FromIdlNameAttribute("_get_Name")]
         [return: StringValueAttribute()]
         [return: WideCharAttribute(true)]
         get;
      }

      [FromIdlNameAttribute("Type")]
      int Type {
         [FromIdlNameAttribute("_get_Type")]
         get;
      }

      [FromIdlNameAttribute("Help")]
      [StringValueAttribute()]
      [WideCharAttribute(true)]
      string Help {
         [FromIdlNameAttribute("_get_Help")]
         [return: StringValueAttribute()]
         [return: WideCharAttribute(true)]
         get;
      }

      /// <summary>
      /// Id is the only attribute with a setter, marshalled through _get_Id and _set_Id.
      /// </summary>
      [FromIdlNameAttribute("Id")]
      [ObjectIdlTypeAttribute(IdlTypeObject.Any)]
      object Id {
         [FromIdlNameAttribute("_get_Id")]
         [return: ObjectIdlTypeAttribute(IdlTypeObject.Any)]
         get;
         [FromIdlNameAttribute("_set_Id")]
         [param: ObjectIdlTypeAttribute(IdlTypeObject.Any)]
         set;
      }
      #endregion Attributes

   }

   [RepositoryIDAttribute("IDL:NxApi/RootNxController:1.0")]
   [InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]
   public interface RootNxController : IIdlEntity {

      #region Operations

      /// <summary>
      /// Returns a remote reference to a controller looked up by name, with an extra option string.
      /// </summary>
      [FromIdlNameAttribute("GetNxController")]
      [ThrowsIdlException(typeof(NxApi.NX_API_EXCEPTION))]
      NxApi.NxController GetNxController([StringValueAttribute()] [WideCharAttribute(true)] string name, [StringValueAttribute()] [WideCharAttribute(true)] string _option);
      #endregion Operations

   }

   /// <summary>
   /// Inheriting NxObject gives each controller the same Name, Type, Help, Id, variables and
   /// Execute as a plain object.
   /// </summary>
   [RepositoryIDAttribute("IDL:NxApi/NxController:1.0")]
   [InterfaceTypeAttribute(IdlTypeInterface.ConcreteInterface)]
   public interface NxController : NxObject {

      #region Operations

      [FromIdlNameAttribute("GetNxObjectNames")]
      [ThrowsIdlException(typeof(NxApi.NX_API_EXCEPTION))]
      [return: ObjectIdlTypeAttribute(IdlTypeObject.Any)]
      object GetNxObjectNames([StringValueAttribute()] [WideCharAttribute(true)] string _option);

      [FromIdlNameAttribute("GetNxObject")]
      [ThrowsIdlException(typeof(NxApi.NX_API_EXCEPTION))]
      NxApi.NxObject GetNxObject([StringValueAttribute()] [WideCharAttribute(true)] string name, [StringValueAttribute()] [WideCharAttribute(true)] string _option);
      #endregion Operations

   }
   #endregion Interfaces

}
