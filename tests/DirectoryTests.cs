/*
 * Tests the student directory through its public methods only. ThreeStudents builds the same
 * three-student directory for each test, and Ids turns a returned java.util.List into Andrew IDs
 * in iteration order so that lists can be compared directly. The tests check that adding,
 * searching and deleting keep the lookups by Andrew ID, first name and last name in step, that bad
 * input throws IllegalArgumentException without changing anything, and that searches hand out
 * copies rather than the stored students.
 */
using System.Collections.Generic;
using java.lang;
using Xunit;

public class DirectoryTests
{
    /// <summary>
    /// Ann Day and Ann Kim share a first name, and Ann Day and Bob Day a last name, so each name
    /// search has two hits, which the tests expect in adding order.
    /// </summary>
    private static Directory ThreeStudents()
    {
        var directory = new Directory();
        directory.addStudent(new Student("aday", "Ann", "Day", "412-555-0101"));
        directory.addStudent(new Student("akim", "Ann", "Kim", "412-555-0102"));
        directory.addStudent(new Student("bday", "Bob", "Day", "412-555-0103"));
        return directory;
    }

    /// <summary>
    /// Walks the list with the Java iterator, as a caller of the directory would; an element that
    /// is not a Student throws InvalidCastException.
    /// </summary>
    private static List<string> Ids(java.util.List students)
    {
        var ids = new List<string>();
        for (java.util.Iterator it = students.iterator(); it.hasNext();)
        {
            ids.Add(((Student)it.next()).getAndrewId());
        }
        return ids;
    }

    [Fact]
    public void AddsSearchesAndDeletesStudents()
    {
        Directory directory = ThreeStudents();
        Assert.Equal(3, directory.size());
        Assert.Equal("Ann Kim (Andrew ID: akim, Phone Number: 412-555-0102)", directory.searchByAndrewId("akim").toString());
        Assert.Equal(new[] { "aday", "akim" }, Ids(directory.searchByFirstName("Ann")));
        Assert.Equal(new[] { "aday", "bday" }, Ids(directory.searchByLastName("Day")));

        // Deleting aday must remove it from the Andrew ID lookup and from both name searches,
        // leaving only akim under Ann and bday under Day.
        directory.deleteStudent("aday");

        Assert.Equal(2, directory.size());
        Assert.Null(directory.searchByAndrewId("aday"));
        Assert.Equal(new[] { "akim" }, Ids(directory.searchByFirstName("Ann")));
        Assert.Equal(new[] { "bday" }, Ids(directory.searchByLastName("Day")));
    }

    [Fact]
    public void AddRejectsNullAndDuplicateIdsLeavingTheMapsAsTheyWere()
    {
        Directory directory = ThreeStudents();
        // The duplicate aday carries the new names Cy Lee, so the checks below show that the
        // failed add neither replaced Ann Day nor left Cy or Lee as keys in getMap2 or getMap3.
        Assert.Throws<IllegalArgumentException>(() => directory.addStudent(null));
        Assert.Throws<IllegalArgumentException>(() => directory.addStudent(new Student("aday", "Cy", "Lee", "412-555-0104")));

        Assert.Equal(3, directory.getMap1().size());
        Assert.Equal("Ann", directory.searchByAndrewId("aday").getFirstName());
        Assert.False(directory.getMap2().containsKey("Cy"));
        Assert.False(directory.getMap3().containsKey("Lee"));
    }

    [Fact]
    public void SearchesGiveCopiesNullOrEmptyLists()
    {
        Directory directory = ThreeStudents();
        // An unknown Andrew ID gives null but a null one throws, while null names give null and
        // unknown names give an empty list.
        Assert.Null(directory.searchByAndrewId("nobody"));
        Assert.Throws<IllegalArgumentException>(() => directory.searchByAndrewId(null));
        Assert.Null(directory.searchByFirstName(null));
        Assert.Null(directory.searchByLastName(null));
        Assert.Empty(Ids(directory.searchByFirstName("Zed")));
        Assert.Empty(Ids(directory.searchByLastName("Zed")));

        // All three edits reach Ann Day, who is first in both name lists, and the final check
        // shows none of them changed the stored student.
        directory.searchByAndrewId("aday").setFirstName("Changed");
        ((Student)directory.searchByFirstName("Ann").iterator().next()).setLastName("Changed");
        ((Student)directory.searchByLastName("Day").iterator().next()).setPhoneNumber("Changed");

        Assert.Equal("Ann Day (Andrew ID: aday, Phone Number: 412-555-0101)", directory.searchByAndrewId("aday").toString());
    }

    [Fact]
    public void DeleteRejectsNullAndUnknownIds()
    {
        Directory directory = ThreeStudents();
        Assert.Throws<IllegalArgumentException>(() => directory.deleteStudent(null));
        Assert.Throws<IllegalArgumentException>(() => directory.deleteStudent("nobody"));
        Assert.Equal(3, directory.size());
    }

    [Fact]
    public void SettersRejectNullAndBlankAndKeepTheValueUntrimmed()
    {
        var student = new Student("aday");
        // The same two checks run on all three setters, so the phone number setter also reports
        // "name is null" and "name is empty"; a blank string of spaces and a tab counts as empty.
        foreach (System.Action<string> setter in new System.Action<string>[] { student.setFirstName, student.setLastName, student.setPhoneNumber })
        {
            Assert.Equal("name is null", Assert.Throws<IllegalArgumentException>(() => setter(null)).Message);
            Assert.Equal("name is empty", Assert.Throws<IllegalArgumentException>(() => setter(" \t ")).Message);
        }
        // The failed calls leave the first name, last name and phone number unset, and toString
        // prints null for each.
        Assert.Equal("null null (Andrew ID: aday, Phone Number: null)", student.toString());

        // A value with surrounding spaces is accepted and stored as given, not trimmed.
        student.setFirstName(" Ann ");
        Assert.Equal(" Ann ", student.getFirstName());
    }
}
