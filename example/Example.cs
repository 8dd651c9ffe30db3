/*
 * Prints 17 from a public class, then runs three MyMainClass methods that each print.
 */
using System;
using MySampleClassLibrary;

Console.WriteLine(new MyPublicClass { MyPublicProperty = 7 }.DoSomethingPublic());
MyMainClass main = new MyMainClass();
main.MyPublicMethod_UsingPublicClass();
main.MyPublicMethod_UsingInternalClass();
main.MyPublicMethod_UsingInternalClassImplementingPublicInterface();
