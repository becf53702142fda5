// Stands in for IIOP.NET, which no package registry serves. There is no ORB here: nothing goes over the wire.
using System;
using System.Runtime.Serialization;

namespace Ch.Elca.Iiop {

   [Serializable]
   public abstract class AbstractUserException : Exception {

      protected AbstractUserException() {
      }

      protected AbstractUserException(SerializationInfo info, StreamingContext context) : base(info, context) {
      }
   }
}

namespace Ch.Elca.Iiop.Idl {

   public interface IIdlEntity {
   }

   public enum IdlTypeInterface { ConcreteInterface }

   public enum IdlTypeObject { Any }

   public class ExplicitSerializationOrderedAttribute : Attribute {
   }

   public class StringValueAttribute : Attribute {
   }

   public class RepositoryIDAttribute(string id) : Attribute {
      public string Id { get; } = id;
   }

   public class FromIdlNameAttribute(string idlName) : Attribute {
      public string IdlName { get; } = idlName;
   }

   public class ExplicitSerializationOrderNrAttribute(int orderNr) : Attribute {
      public int OrderNr { get; } = orderNr;
   }

   public class WideCharAttribute(bool isAllowed) : Attribute {
      public bool IsAllowed { get; } = isAllowed;
   }

   public class InterfaceTypeAttribute(IdlTypeInterface idlType) : Attribute {
      public IdlTypeInterface IdlType { get; } = idlType;
   }

   public class ObjectIdlTypeAttribute(IdlTypeObject idlType) : Attribute {
      public IdlTypeObject IdlType { get; } = idlType;
   }

   public class ThrowsIdlExceptionAttribute(Type exceptionType) : Attribute {
      public Type ExceptionType { get; } = exceptionType;
   }
}

namespace Ch.Elca.Iiop.Interception { }
namespace Ch.Elca.Iiop.CorbaObjRef { }
namespace omg.org.IOP { }
namespace omg.org.CORBA { }
namespace omg.org.PortableInterceptor { }
