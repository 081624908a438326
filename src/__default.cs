/*
 * Builds a two-element chain and prints each element's two numbers, following Node links down to
 * the final Leaf.
 */
using System;
using System.Numerics;

public class __default {
  static public void Print(BloodType<BigInteger> t)
  {
    // Walks the chain in a loop rather than by recursion. A Node prints its pair and moves t to
    // its link, and a Leaf prints its pair and ends the loop. For Node(7,5,Leaf(1,2)) the output
    // is "75 12 ".
    for (; true; ) {
      BloodType<BigInteger> _source0 = t;
      if (_source0.is_Leaf) {
        BigInteger _0_data = ((BloodType_Leaf<BigInteger>)_source0._D)._a0;
        BigInteger _1_color = ((BloodType_Leaf<BigInteger>)_source0._D)._a1;
        // The two numbers print with no separator between them, and only a space follows the pair.
        System.Console.Write((_0_data).ToString());
        System.Console.Write((_1_color).ToString());
        System.Console.Write(" ");
      } else {
        BigInteger _2_data = ((BloodType_Node<BigInteger>)_source0._D)._a0;
        BigInteger _3_color = ((BloodType_Node<BigInteger>)_source0._D)._a1;
        BloodType<BigInteger> _4_back = ((BloodType_Node<BigInteger>)_source0._D)._a2;
        System.Console.Write((_2_data).ToString());
        System.Console.Write((_3_color).ToString());
        System.Console.Write(" ");
        t = _4_back;
        continue;
      }
      break;
    }
  }
  public static void Main() {
    BloodType<BigInteger> _0_t1;
    _0_t1 = new BloodType<BigInteger>(new BloodType_Leaf<BigInteger>(new BigInteger(1), new BigInteger(2)));
    BloodType<BigInteger> _1_t2;
    _1_t2 = new BloodType<BigInteger>(new BloodType_Node<BigInteger>(new BigInteger(7), new BigInteger(5), _0_t1));
    Print(_1_t2);
    System.Console.Write('\n');
  }
} // end of class __default
