/*
 * xUnit tests that build BloodType chains of BigInteger records with the Leaf and Node helpers,
 * capture console output, and check three things: printing writes each record's two numbers from
 * the head down to the leaf, Main prints a fixed chain, and values compare by kind and by the
 * whole chain.
 */
using System;
using System.IO;
using System.Numerics;
using Xunit;

public class BloodTypeTests {
  static BloodType<BigInteger> Leaf(int a, int b) {
    return new BloodType<BigInteger>(new BloodType_Leaf<BigInteger>(a, b));
  }
  static BloodType<BigInteger> Node(int a, int b, BloodType<BigInteger> next) {
    return new BloodType<BigInteger>(new BloodType_Node<BigInteger>(a, b, next));
  }
  static string Output(Action run) {
    var old = Console.Out;
    var w = new StringWriter();
    Console.SetOut(w);
    // The finally restores the real console even when run throws, so later tests don't keep
    // writing into this StringWriter.
    try { run(); } finally { Console.SetOut(old); }
    return w.ToString();
  }

  [Fact]
  public void MainPrintsTheTwoRecordChain() {
    Assert.Equal("75 12 \n", Output(__default.Main));
  }

  [Fact]
  public void PrintWritesEachRecordFromFirstToLeaf() {
    Assert.Equal("34 75 12 ", Output(() => __default.Print(Node(3, 4, Node(7, 5, Leaf(1, 2))))));
    // A default-constructed value is expected to print as the record "00 ".
    Assert.Equal("00 ", Output(() => __default.Print(new BloodType<BigInteger>())));
  }

  [Fact]
  public void ValuesCompareByKindAndWholeChain() {
    var a = Node(7, 5, Leaf(1, 2));
    var b = Node(7, 5, Leaf(1, 2));
    Assert.Equal(a, b);
    Assert.Equal(a.GetHashCode(), b.GetHashCode());
    Assert.NotEqual(a, Node(7, 5, Leaf(1, 3)));
    // A Leaf and a Node with the same two numbers must still be unequal, so the kind is part of
    // equality.
    Assert.False(Leaf(7, 5).Equals(Node(7, 5, Leaf(1, 2))));
    Assert.True(a.is_Node && !a.is_Leaf);
    Assert.Equal("BloodType.Node(7, 5, BloodType.Leaf(1, 2))", a.ToString());
  }
}
