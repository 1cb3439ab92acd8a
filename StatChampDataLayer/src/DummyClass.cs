/*
 * An empty class deriving from Object, with no members or behavior.
 */
using System;
using DevExpress.Xpo;

namespace StatChampDataLayer
{
    public class DummyClass : Object
    {

    }
}
