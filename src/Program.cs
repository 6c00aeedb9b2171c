using System;

namespace r_and_f_1
{
    /*
     * Write a program that will take two numbers as input and output all prime numbers
     * between them. Just to make life easier, I'll assume to both numbers will be
     * positive. Just coming up with the algorithm to determine if a number is
     * prime is is harder than I thought. Writing this was a lot harder than
     * I initially thought it would and it's still not perfect.
    */
    class Program
    {
        static void Main(string[] args) {
            int[] userInput = new int[2];
            Console.WriteLine("Give me two numbers and I'll return a list of prime numbers between the two.");
            string inputString = Console.ReadLine();
            // Splitting on single spaces leaves empty entries between doubled spaces, which fail
            // parsing as non-numeric. Tokens after the second are ignored.
            string[] splitString = inputString.Split(' ');
            try
            {
                userInput[0] = Int32.Parse(splitString[0]);
                userInput[1] = Int32.Parse(splitString[1]);
                // Swapping lets the bounds arrive in either order.
                if (userInput[0] > userInput[1])
                {
                    int swapHolder = userInput[1];
                    userInput[1] = userInput[0];
                    userInput[0] = swapHolder;
                }
                Console.WriteLine("Here are your prime numbers:");
                for (int i = userInput[0]; i <= userInput[1]; i++)
                {
                    bool isPrime = CheckIfPrime(i);
                    if (isPrime)
                    {
                        Console.Write(i.ToString() + " ");
                    }
                }
            }
            catch(Exception ex)
            {
                // Fewer than two tokens makes the second index lookup throw here.
                if(ex is IndexOutOfRangeException)
                {
                    Console.WriteLine("Please enter at least two numbers.");
                }
                else if(ex is FormatException)
                {
                    Console.WriteLine("Only whole numbers are allowed.");
                }
                else
                {
                    Console.WriteLine("An unknown error has occurred. Sorry about that.");
                }
            }
            Console.WriteLine("\nPress any key to exit.");
            Console.ReadKey();
        }
        static bool CheckIfPrime(int i)
        {
            // Negative numbers are tested by their magnitude, so a range such as -7 to 7 also
            // prints -7, -5, -3 and -2. Math.Abs throws OverflowException for Int32.MinValue,
            // which Main reports as an unknown error.
            i = Math.Abs(i);
            if(i < 2) // it can't be prime if it's less than 2
            {
                return false;
            }
            // we don't need to test for multiples greater than half of the number.
            for (int i2 = 2; i2 < (i/2)+1; i2++)
            {
                int remainder = i % i2;
                if(remainder == 0)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
