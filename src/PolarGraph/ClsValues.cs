/*
 * Pairs a float value with a double strength reading. Both are set through the constructor and can
 * later be read or replaced through the Value and Stength properties; the class holds no other
 * logic.
 */
namespace PolarGraph
{
 public  class ClsValues
    {
        float value;
        double stength;


        public float Value
         {
             get 
             {
                 return this.value;
             }
             set 
             {
                 this.value = value;
             }
         }
        public double Stength
         {
             get 
             {
                 return this.stength;
             }
             set 
             {
                 this.stength = value;
             }
         }
    public ClsValues(float _value,double _strength)
    {
        value = _value;
        stength = _strength;
    }

    }
}
