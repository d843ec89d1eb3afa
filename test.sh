#!/usr/bin/env bash
# Runs the program as users do; the arranged base rate must reach the LoanData that Price creates.
out=$(dotnet run --project src)
if [ "$out" = '$50' ]; then echo "1 passed, 0 failed"; else echo "expected \$50, got: $out"; echo "0 passed, 1 failed"; exit 1; fi
