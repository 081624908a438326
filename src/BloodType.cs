/*
 * Represents a linked chain of pairs of values of type B: each Node holds two values and a link to
 * the rest of the chain, and a Leaf holds the final two values. The BloodType struct wraps one
 * case object and passes Equals, GetHashCode and ToString on to it, so comparing or printing goes
 * through the whole chain. A struct whose case is null reads as a Leaf of two default values.
 */
using System;
using System.Numerics;

public abstract class Base_BloodType<B> {
}

public class BloodType_Node<B> : Base_BloodType<B> {
  public readonly B _a0;
  public readonly B _a1;
  public readonly BloodType<B> _a2;
  public BloodType_Node(B _a0, B _a1, BloodType<B> _a2) {
    this._a0 = _a0;
    this._a1 = _a1;
    this._a2 = _a2;
  }
  public override bool Equals(object other) {
    var oth = other as BloodType_Node<B>;
    return oth != null && this._a0.Equals(oth._a0) && this._a1.Equals(oth._a1) && this._a2.Equals(oth._a2);
  }
  public override int GetHashCode() {
    // Each step multiplies by 33 and adds the next value. The leading 0 tags the Node case, so a
    // Node and a Leaf with matching values usually hash differently. The ulong arithmetic wraps on
    // overflow, and the cast keeps only the low 32 bits.
    ulong hash = 5381;
    hash = ((hash << 5) + hash) + 0;
    {
      hash = ((hash << 5) + hash) + ((ulong)this._a0.GetHashCode());
      hash = ((hash << 5) + hash) + ((ulong)this._a1.GetHashCode());
      hash = ((hash << 5) + hash) + ((ulong)this._a2.GetHashCode());
    }
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.Node";
    s += "(";
    s += this._a0.ToString();
    s += ", ";
    s += this._a1.ToString();
    s += ", ";
    s += this._a2.ToString();
    s += ")";
    return s;
  }
}

public class BloodType_Leaf<B> : Base_BloodType<B> {
  public readonly B _a0;
  public readonly B _a1;
  public BloodType_Leaf(B _a0, B _a1) {
    this._a0 = _a0;
    this._a1 = _a1;
  }
  public override bool Equals(object other) {
    var oth = other as BloodType_Leaf<B>;
    return oth != null && this._a0.Equals(oth._a0) && this._a1.Equals(oth._a1);
  }
  public override int GetHashCode() {
    ulong hash = 5381;
    // Tag 1 marks the Leaf case, against the 0 used for Node.
    hash = ((hash << 5) + hash) + 1;
    {
      hash = ((hash << 5) + hash) + ((ulong)this._a0.GetHashCode());
      hash = ((hash << 5) + hash) + ((ulong)this._a1.GetHashCode());
    }
    return (int) hash;
  }
  public override string ToString() {
    string s = "BloodType.Leaf";
    s += "(";
    s += this._a0.ToString();
    s += ", ";
    s += this._a1.ToString();
    s += ")";
    return s;
  }
}

// Datatypes and Codatatypes
public struct BloodType<B> {
  private Base_BloodType<B> _d;
  private static Base_BloodType<B> theDefault;
  public BloodType(Base_BloodType<B> d) {
    this._d = d;
  }
  public Base_BloodType<B> _D {
    get {
      // A struct made by default or built with null has no case, so it reads as the shared default
      // Leaf.
      if (_d == null) {
        _d = Default;
      }
      return _d;
    }
  }
  public static Base_BloodType<B> Default {
    get {
      if (theDefault == null) {
        theDefault = new BloodType_Leaf<B>(default(B), default(B));
      }
      return theDefault;
    }
  }
  public override bool Equals(object other) {
    return other is BloodType<B> && _D.Equals(((BloodType<B>)other)._D);
  }
  public override int GetHashCode() {
    return _D.GetHashCode();
  }
  public override string ToString() {
    return _D.ToString();
  }
  public bool is_Leaf { get { return _D is BloodType_Leaf<B>; } }
  public bool is_Node { get { return _D is BloodType_Node<B>; } }
}
