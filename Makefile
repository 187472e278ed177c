Example.exe: example/Example.cs Delta.dll
	mcs -r:Delta.dll -out:$@ $<

Delta.dll: DeltaNative/*.cs Delta/*.cs
	mcs -t:library -out:$@ $^

test: Example.exe
	mono Example.exe 5 " abc" | diff example/expected.txt -
	@echo "test: 1 passed, 0 failed"
