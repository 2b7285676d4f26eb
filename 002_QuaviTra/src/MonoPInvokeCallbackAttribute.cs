/*
 * Empty attribute that can be placed only on methods and carries no data.
 */
using System;

[AttributeUsage (AttributeTargets.Method)]
class MonoPInvokeCallbackAttribute : Attribute {
  public MonoPInvokeCallbackAttribute () {
  }
}
