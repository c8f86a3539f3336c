// Part of stubs/Thrift: the Thrift.Collections namespace, present only for the records' using.
namespace Thrift.Collections { internal class THashSet { } }
