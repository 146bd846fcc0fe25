/*
 * Adds three students, prints the size and a search by ID, first name and last name, then deletes
 * one by ID and repeats the first-name search and the size.
 */
using System;

/// <summary>The student directory library in short: add, find, list, delete, count.</summary>
public static class DirectoryExample
{
    public static void Main()
    {
        var directory = new Directory();
        // Two entries share the first name Ann and two share the last name Day.
        directory.addStudent(new Student("aday", "Ann", "Day", "412-555-0101"));
        directory.addStudent(new Student("akim", "Ann", "Kim", "412-555-0102"));
        directory.addStudent(new Student("bday", "Bob", "Day", "412-555-0103"));
        Console.WriteLine("size: " + directory.size());
        Console.WriteLine("Andrew ID akim: " + directory.searchByAndrewId("akim"));
        Console.WriteLine("first name Ann: " + directory.searchByFirstName("Ann"));
        Console.WriteLine("last name Day: " + directory.searchByLastName("Day"));
        directory.deleteStudent("aday");
        Console.WriteLine("deleted aday; first name Ann: " + directory.searchByFirstName("Ann"));
        Console.WriteLine("size: " + directory.size());
    }
}
