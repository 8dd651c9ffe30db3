/*
 * Each class here stores one int and returns it plus a fixed offset: 10 for the class members and
 * 20 for the interface contract. MyMainClass's methods each build a new instance with its property
 * set to 5, check that value and print the sum to the console. No state is shared between calls,
 * and the methods can run in any order.
 */
using System;

namespace MySampleClassLibrary
{
    // The classes here are all to demonstrate basic C# access rules for public and internal classes and methods.
    
    // By default, if you don't specify public or private, the class will be internal - that means other classes in the same assembly can access it, but classes outside the assembly can't.
    sealed class MyInternalClass
    {
        internal int MyInternalProperty { get; set; }
        /// <summary>
        /// Returns the stored value plus 10, so an unset property (default 0) gives 10. In the
        /// default unchecked context, int.MaxValue wraps to a negative number.
        /// </summary>
        internal int DoSomethingInternal()
        {
            return MyInternalProperty + 10;
        }
    }

    // Public classes (such as this one) can be accessed by any other class, regardless of what assembly it's in.
    public sealed class MyPublicClass
    {
        public int MyPublicProperty { get; set; }
        public int DoSomethingPublic()
        {
            return MyPublicProperty + 10;
        }
    }

    /// <summary>
    /// Any type that implements this must expose both members publicly, whatever the accessibility
    /// of the implementing class.
    /// </summary>
    public interface MyPublicInterface
    {
        int PublicContractProperty { get; set; }
        int PublicContractMethod();
    }

    // This internal class, accessible within the assembly only, implements a public interface.
    internal sealed class MyInternalClassImplementingInterface : MyPublicInterface
    {
        public int PublicContractProperty { get; set; }

        /// <summary>
        /// Adds 20 rather than 10, so a PublicContractProperty of 10 gives 30.
        /// </summary>
        public int PublicContractMethod()
        {
            return this.PublicContractProperty + 20;
        }
       
        /// <summary>
        /// These members are not part of MyPublicInterface. They can be reached only through a
        /// reference typed as the class, not through an interface reference.
        /// </summary>
        internal int MyInternalProperty { get; set; }
        internal int DoSomethingInternal()
        {
            return MyInternalProperty + 10;
        }
    }

    public sealed class MyMainClass
    {
        public void MyPublicMethod_UsingPublicClass()
        {
            // The object initializer sets the property after the constructor runs, so the check
            // below always holds and 15 is printed.
            MyPublicClass myInstance = new MyPublicClass { MyPublicProperty = 5 };
            if (myInstance.MyPublicProperty == 5)
                Console.WriteLine(myInstance.DoSomethingPublic());
        }

        internal void MyInternalMethod_UsingPublicClass()
        {
            MyPublicClass myInstance = new MyPublicClass { MyPublicProperty = 5 };
            if (myInstance.MyPublicProperty == 5)
                Console.WriteLine(myInstance.DoSomethingPublic());
        }

        private void MyPrivateMethod_UsingPublicClass()
        {
            MyPublicClass myInstance = new MyPublicClass { MyPublicProperty = 5 };
            if (myInstance.MyPublicProperty == 5)
                Console.WriteLine(myInstance.DoSomethingPublic());
        }

        /// <summary>
        /// A public method may use the internal class here because that type appears only in the
        /// body. Using it as a parameter or return type would be an inconsistent-accessibility
        /// compile error.
        /// </summary>
        public void MyPublicMethod_UsingInternalClass()
        {
            MyInternalClass myInstance = new MyInternalClass { MyInternalProperty = 5 };
            if (myInstance.MyInternalProperty == 5)
                Console.WriteLine(myInstance.DoSomethingInternal());
        }

        internal void MyInternalMethod_UsingInternalClass()
        {
            MyInternalClass myInstance = new MyInternalClass { MyInternalProperty = 5 };
            if (myInstance.MyInternalProperty == 5)
                Console.WriteLine(myInstance.DoSomethingInternal());
        }

        private void MyPrivateMethod_UsingInternalClass()
        {
            MyInternalClass myInstance = new MyInternalClass { MyInternalProperty = 5 };
            if (myInstance.MyInternalProperty == 5)
                Console.WriteLine(myInstance.DoSomethingInternal());
        }

        public void MyPublicMethod_UsingInternalClassImplementingPublicInterface()
        {
            // With MyInternalProperty at 5, the first branch prints 5 + 10 = 15.
            // PublicContractMethod would print 10 + 20 = 30 only if MyInternalProperty were
            // initialised to some other value.
            MyInternalClassImplementingInterface myInstance = new MyInternalClassImplementingInterface { MyInternalProperty = 5, PublicContractProperty = 10 };
            if (myInstance.MyInternalProperty == 5)
                Console.WriteLine(myInstance.DoSomethingInternal());
            else
                Console.WriteLine(myInstance.PublicContractMethod());
        }

        internal void MyInternalMethod_UsingInternalClassImplementingPublicInterface()
        {
            MyInternalClassImplementingInterface myInstance = new MyInternalClassImplementingInterface { MyInternalProperty = 5, PublicContractProperty = 10 };
            if (myInstance.MyInternalProperty == 5)
                Console.WriteLine(myInstance.DoSomethingInternal());
            else
                Console.WriteLine(myInstance.PublicContractMethod());
        }

        /// <summary>
        /// This is the same body as the public and internal variants. Only the method's own
        /// accessibility differs.
        /// </summary>
        private void MyPrivateMethod_UsingInternalClassImplementingPublicInterface()
        {
            MyInternalClassImplementingInterface myInstance = new MyInternalClassImplementingInterface { MyInternalProperty = 5, PublicContractProperty = 10 };
            if (myInstance.MyInternalProperty == 5)
                Console.WriteLine(myInstance.DoSomethingInternal());
            else
                Console.WriteLine(myInstance.PublicContractMethod());
        }
    }
}
